/*
 * Moves the view from scene 0 to the rock view (scene 2) on click, enabling the rock trigger and
 * hiding the rock navigation object; GoBack undoes this.
 */
using UnityEngine;

public class Cat5RockNav : MonoBehaviour {

	private bool playedOnce;

	public GameObject PathObject;

	 
	void Awake () {
		
	}

	void Start () {
  
	}
    
	void Update () {
       
	}
   
	void OnMouseDown () {
		if (!Back.instance.transition) {
			if (Back.instance.scene == 0) {
				// Later clicks send Reverse before Play to the same path.
				if (!playedOnce) {
					 PathObject.SendMessage("Play");
					 Back.instance.scene = 2;
					 playedOnce = true;
					 Cat5BackController.instance.RockTrigger.SetActive(true);
					 Cat5BackController.instance.RockNav2.SetActive(false);
				} else if (playedOnce) {
					 PathObject.SendMessage("Reverse");
					 PathObject.SendMessage("Play");
					 Back.instance.scene = 2;
					 Cat5BackController.instance.RockTrigger.SetActive(true);
					 Cat5BackController.instance.RockNav2.SetActive(false);
				}
			}
		}
	}	
}

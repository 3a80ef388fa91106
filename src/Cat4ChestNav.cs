/*
 * Moves the view from scene 0 to the chest (scene 2) on click while no transition is running,
 * enabling the chest trigger and hiding the chest navigation object.
 */
using UnityEngine;

public class Cat4ChestNav : MonoBehaviour {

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
					 PathObject.SendMessage ("Play");
					 Back.instance.scene = 2;
					 playedOnce = true;
					 Cat4BackController.instance.chestTrigger.SetActive(true);
					 Cat4BackController.instance.chestNav2.SetActive(false);
				} else if (playedOnce) {
					 PathObject.SendMessage ("Reverse");
					 PathObject.SendMessage ("Play");
					 Back.instance.scene = 2;
					 Cat4BackController.instance.chestTrigger.SetActive(true);
					 Cat4BackController.instance.chestNav2.SetActive(false);
				}
						
			
			}
		}

	}

}

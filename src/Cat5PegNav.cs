/*
 * Moves the view from scene 0 to the peg view (scene 1) on click, enabling both the peg and chest
 * triggers and hiding the peg navigation object, all of which GoBack reverses.
 */
using UnityEngine;

public class Cat5PegNav : MonoBehaviour {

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
				// After the first click the path is sent Reverse before Play.
				if (!playedOnce) {
					 PathObject.SendMessage("Play");
					 Back.instance.scene = 1;
					 playedOnce = true;
					 Cat5BackController.instance.PegTrigger.SetActive(true);
					 Cat5BackController.instance.PegNav1.SetActive(false);
					 Cat5BackController.instance.ChestTrigger.SetActive(true);
				} else if (playedOnce) {
					 PathObject.SendMessage("Reverse");
					 PathObject.SendMessage("Play");
					 Back.instance.scene = 1;
					 Cat5BackController.instance.PegTrigger.SetActive(true);
					 Cat5BackController.instance.PegNav1.SetActive(false);
					 Cat5BackController.instance.ChestTrigger.SetActive(true);
				}
			}
		}
	}
}

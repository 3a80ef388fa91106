/*
 * Moves the view from scene 1 to the brazier when clicked while no transition is running: it plays
 * the camera path, sets scene to 5 and swaps the brazier navigation object for the brazier
 * trigger.
 */
using UnityEngine;

public class Cat4BrazierNav : MonoBehaviour {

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
			if (Back.instance.scene == 1) {
				// The first click only plays the path; later clicks send Reverse before Play to
				// the same path.
				if (!playedOnce) {
					 PathObject.SendMessage ("Play");
					 Back.instance.scene = 5;
					 playedOnce = true;
					 Cat4BackController.instance.brazierNav5.SetActive(false);
					 Cat4BackController.instance.brazierTrigger.SetActive(true);
				} else if (playedOnce) {
					 PathObject.SendMessage ("Reverse");
					 PathObject.SendMessage ("Play");
					 Back.instance.scene = 5;
					 Cat4BackController.instance.brazierNav5.SetActive(false);
					 Cat4BackController.instance.brazierTrigger.SetActive(true);
				}
						
			}
		}
	
	}
	
}

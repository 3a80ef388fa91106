/*
 * Moves the view from the brazier (scene 5) to the pit (scene 6) on click, enabling the pit
 * trigger and disabling the brazier trigger and the pit navigation object.
 */
using UnityEngine;

public class Cat4PitNav : MonoBehaviour {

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
			if (Back.instance.scene == 5) {
				// After the first click the path is sent Reverse before Play.
				if (!playedOnce) {
					 PathObject.SendMessage ("Play");
					 Back.instance.scene = 6;
					 playedOnce = true;
					 Cat4BackController.instance.pitTrigger.SetActive(true);
					 Cat4BackController.instance.brazierTrigger.SetActive(false);
					 Cat4BackController.instance.pitNav6.SetActive(false);
				} else if (playedOnce) {
					 PathObject.SendMessage ("Reverse");
					 PathObject.SendMessage ("Play");
					 Back.instance.scene = 6;
					 Cat4BackController.instance.pitTrigger.SetActive(true);
					 Cat4BackController.instance.brazierTrigger.SetActive(false);
					 Cat4BackController.instance.pitNav6.SetActive(false);
				}
						
			
			}
		}

	}

}

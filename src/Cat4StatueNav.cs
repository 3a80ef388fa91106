/*
 * Moves the view from scene 0 to the statue on click. Before the sword is placed it follows the
 * first path to scene 1; afterwards it follows the second path to scene 9. Each path has its own
 * played-once flag, so each path gets Reverse before Play only from its own second use onwards.
 */
using UnityEngine;

public class Cat4StatueNav : MonoBehaviour {

	private bool playedOnce;
	private bool playedOncetwo;
	public GameObject PathObject;
	public GameObject PathTwoObject;
	 
	void Awake () {
		
	}

	void Start () {
  
	}
    
	void Update () {
       
	}
   
	void OnMouseDown () {
		if (!Back.instance.transition) {
			if (Back.instance.scene == 0) {
				if (!Globals.instance.cat4SwordUsed) {
					if (!playedOnce) {
					 PathObject.SendMessage ("Play");
					 Back.instance.scene = 1;
					 playedOnce = true;
					 Cat4BackController.instance.statueNav1.SetActive(false);
					 Cat4BackController.instance.statueTrigger.SetActive(true);
					} else if (playedOnce) {
					 PathObject.SendMessage ("Reverse");
					 PathObject.SendMessage ("Play");
					 Back.instance.scene = 1;
					 Cat4BackController.instance.statueNav1.SetActive(false);
					 Cat4BackController.instance.statueTrigger.SetActive(true);
					}	
				} else if (Globals.instance.cat4SwordUsed) {
					if (!playedOncetwo) {
					 PathTwoObject.SendMessage ("Play");
					 Back.instance.scene = 9;
					 playedOncetwo = true;
					 Cat4BackController.instance.statueNav1.SetActive(false);
					 Cat4BackController.instance.statueTrigger.SetActive(true);
					} else if (playedOncetwo) {
					 PathTwoObject.SendMessage ("Reverse");
					 PathTwoObject.SendMessage ("Play");
					 Back.instance.scene = 9;
					 Cat4BackController.instance.statueNav1.SetActive(false);
					 Cat4BackController.instance.statueTrigger.SetActive(true);
					}	
				}
			}
		}
	}
	
}

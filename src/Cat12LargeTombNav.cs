/*
 * Clicking in view 1 moves the camera to view 4 along a path. Each time, it shows the TombDoorNav5
 * hotspot and hides LargeTombNav4 through Cat12BackController. The first click plays the path;
 * later clicks send Reverse and then Play.
 */
using UnityEngine;

public class Cat12LargeTombNav : MonoBehaviour {

	bool playedOnce;
	
	public GameObject PathObject;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown() {
		
		if(Back.instance.transition == false && Back.instance.scene == 1) {
			
			if (playedOnce == false) { 
				PathObject.SendMessage("Play");
				Back.instance.scene = 4;
				playedOnce = true;
				
				// The tomb door hotspot is turned on because view 4 is where Cat12TombDoorNav's
				// main branches respond.
				Cat12BackController.instance.TombDoorNav5.SetActive(true);
				Cat12BackController.instance.LargeTombNav4.SetActive(false);
				
			} else if (playedOnce) {
				
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 4;

				Cat12BackController.instance.TombDoorNav5.SetActive(true);
				Cat12BackController.instance.LargeTombNav4.SetActive(false);
				
			}
			
		}
	}



}

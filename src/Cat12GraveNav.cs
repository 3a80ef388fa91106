/*
 * Clicking in view 1 moves the camera to view 2 along a path, turns on the grave's click trigger,
 * and hides the GraveNav2 hotspot through Cat12BackController. The first click plays the path;
 * later clicks send Reverse and then Play.
 */
using UnityEngine;

public class Cat12GraveNav : MonoBehaviour {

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
				Back.instance.scene = 2;
				playedOnce = true;

				// Cat12GraveTrigger only reacts in view 2, so it is turned on as the camera moves
				// there.
				Cat12BackController.instance.GraveTrigger.SetActive(true);
				Cat12BackController.instance.GraveNav2.SetActive(false);
				
			} else if (playedOnce) {
				
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 2;

				Cat12BackController.instance.GraveTrigger.SetActive(true);
				Cat12BackController.instance.GraveNav2.SetActive(false);
				
			}
			
		}
	}



}

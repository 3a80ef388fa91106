/*
 * Clicking in view 4 moves the camera to view 7 along a path object and hides the WellNav7 hotspot
 * on the shared Cat12BackController.
 */
using UnityEngine;

public class Cat12WellNav : MonoBehaviour {
	
	bool playedOnce;
	
	public GameObject PathObject;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown() {
		
		if(Back.instance.transition == false && Back.instance.scene == 4) {
			
			// The first click sends only Play. Later clicks send Reverse and then Play to the same
			// path object.
			if (playedOnce == false) { 
				PathObject.SendMessage("Play");
				Back.instance.scene = 7;
				playedOnce = true;

				Cat12BackController.instance.WellNav7.SetActive(false);
				
				
			} else if (playedOnce) {
				
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 7;

				Cat12BackController.instance.WellNav7.SetActive(false);
				
				
			}
			
		}
	}



}

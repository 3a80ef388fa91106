/*
 * Clicking in view 4 moves the camera to view 6 along a path object and hides the DirtBarrelNav6
 * hotspot on the shared Cat12BackController.
 */
using UnityEngine;

public class Cat12DirtBarrelNav : MonoBehaviour {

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
				Back.instance.scene = 6;
				playedOnce = true;
				Cat12BackController.instance.DirtBarrelNav6.SetActive(false);
				
			} else if (playedOnce) {
				
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 6;
				Cat12BackController.instance.DirtBarrelNav6.SetActive(false);
				
			}
			
		}
	}
	
	
}

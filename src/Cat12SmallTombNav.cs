/*
 * Clicking in view 1 moves the camera to view 3 along a path. Each time, it hides the
 * SmallTombNav3 hotspot and turns on the wagon trigger through Cat12BackController. The first
 * click plays the path; later clicks send Reverse and then Play.
 */
using UnityEngine;

public class Cat12SmallTombNav : MonoBehaviour {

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
				Back.instance.scene = 3;
				playedOnce = true;

				Cat12BackController.instance.SmallTombNav3.SetActive(false);
				// Cat12WagonTrigger only reacts in view 3, so it is turned on when that view is
				// entered.
				Cat12BackController.instance.WagonTrigger.SetActive(true);
				
			} else if (playedOnce) {
				
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 3;

				Cat12BackController.instance.SmallTombNav3.SetActive(false);
				Cat12BackController.instance.WagonTrigger.SetActive(true);
				
			}
			
		}
	}



}

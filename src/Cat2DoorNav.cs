/*
 * Clicking the door from the main view (scene 0) plays the camera path to scene 3, sending Reverse
 * before Play on repeat clicks. It also swaps the door navigation collider for the hall one;
 * Cat2BackController.GoBack swaps them back.
 */
using UnityEngine;

public class Cat2DoorNav : MonoBehaviour {
	
	bool playedOnce;
	
	public GameObject PathObject;
	
	void Awake () {
		
	}

	void Start () {
		
	}

	void Update () {
	
	}
	
	void OnMouseDown(){
		if(!Back.instance.transition && (Back.instance.scene == 0)){	
			if(!playedOnce){
				PathObject.SendMessage("Play");
				Back.instance.scene = 3;
				playedOnce = true;
				
				Cat2BackController.instance.DoorNav.SetActive(false);
				Cat2BackController.instance.HallNav.SetActive(true);
			}
			
			else if(playedOnce){
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 3;
				
				Cat2BackController.instance.DoorNav.SetActive(false);
				Cat2BackController.instance.HallNav.SetActive(true);
			}
		}
	}
}

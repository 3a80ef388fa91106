/*
 * Clicking the fireplace from the main view (scene 0) plays the camera path to scene 2, sending
 * Reverse before Play on repeat clicks. It hides this navigation collider and enables the ore
 * trigger; Cat2BackController.GoBack restores both.
 */
using UnityEngine;

public class Cat2FireplaceNav : MonoBehaviour {
	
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
				Back.instance.scene = 2;
				playedOnce = true;
				
				Cat2BackController.instance.FireplaceNav.SetActive(false);
				Cat2BackController.instance.OreTrigger.SetActive(true);
			}
			
			else if(playedOnce){
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 2;
				
				Cat2BackController.instance.FireplaceNav.SetActive(false);
				Cat2BackController.instance.OreTrigger.SetActive(true);
			}
		}
	}
}

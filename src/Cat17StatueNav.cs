/*
 * Clicking the statue from the room's main view (scene 0) plays the camera path to scene 2 and
 * hides the statue navigation collider held by Cat17BackController; on repeat clicks it sends
 * Reverse before Play.
 */
using UnityEngine;

public class Cat17StatueNav : MonoBehaviour {
	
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
				
				Cat17BackController.instance.StatueNav2.SetActive(false);
			}
			
			else if(playedOnce){
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 2;
				
				Cat17BackController.instance.StatueNav2.SetActive(false);
			}
		}
	}
}

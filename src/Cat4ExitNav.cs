/*
 * When clicked from scene 8 or 9, and only after the sword has been placed in the statue, plays
 * the exit path and fades out half a second later to the catacombs5 level with scene reset to 0.
 */
using UnityEngine;

public class Cat4ExitNav : MonoBehaviour {

	private bool playedOnce;
	public GameObject PathObject;
	 
	void Start () {
  
	}
    
	void Update () {
       
	}
   
	void OnMouseDown () {
		if (!Back.instance.transition) {
			if (Back.instance.scene == 8 || Back.instance.scene == 9){
				if (Globals.instance.cat4SwordUsed) {
					PathObject.SendMessage ("Play");	
					Invoke ("ChangeScene", 0.5f);		 		 		
				}
			}

		}
	
	}

	void ChangeScene () {
		Back.instance.scene = 0;
		FadeScreen.instance.fadeLevel = "catacombs5";		
		FadeScreen.instance.StartFade();	
	}
	
}

/*
 * Drives the exit door from scene 0. The first click opens it along the cat5doormove path with a
 * sound and saves that it is open. A later click plays the exit path and loads catacombs6 after
 * 1.7 seconds.
 */
using UnityEngine;

public class Cat5DoorExitNav : MonoBehaviour {

	private bool playedOnce;

	public GameObject PathObject;
	public GameObject DoorObject;
	 
	void Awake () {
		
	}

	void Start () {
		CheckIfDoorOpened();
	}

    /// <summary>
    /// On load, an opened door is placed directly at a fixed position instead of replaying the
    /// tween.
    /// </summary>
    void CheckIfDoorOpened() {
    	if (Globals.instance.cat5DoorOpened) {
    		DoorObject.transform.position = new Vector3(17.31f,2.34f,0.09f);  		
    	}
    }

	void Update () {
       
	}
   
	void OnMouseDown () {
		if (!Back.instance.transition) {
			if (Back.instance.scene == 0) {
				if (!Globals.instance.cat5DoorOpened){
					Globals.instance.cat5DoorOpened = true;
					ES2.Save(Globals.instance.cat5DoorOpened, "catacombssave.sav?tag=cat5DoorOpened");
					iTween.MoveTo(DoorObject, iTween.Hash("path", iTweenPath.GetPath("cat5doormove"), "time", 3, "easeType", iTween.EaseType.easeInOutSine));		
					GetComponent<AudioSource>().Play();
				} else if (Globals.instance.cat5DoorOpened){					
					PathObject.SendMessage("Play");
					Invoke ("ChangeScene",1.7f);
				}
			}
		}
	}


	void ChangeScene () {
		Back.instance.scene = 0;
		FadeScreen.instance.fadeLevel = "catacombs6";		
		FadeScreen.instance.StartFade();	
	}
}

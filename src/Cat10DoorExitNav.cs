/*
 * From view 3, this plays a path to the gap view, view 4, until the shield is placed. After that
 * it plays a second path and fades into catacombs13. The first click plays the path forward, and
 * later clicks send Reverse and then Play on the same path.
 */
using UnityEngine;

public class Cat10DoorExitNav : MonoBehaviour {
	
	private bool playedOnce;
	public GameObject PathObject;
	public GameObject PathObjectTwo;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown() {
		if (Back.instance.transition == false & Back.instance.scene == 3) {
			if (Globals.instance.cat10shieldplaced == false) {
				if (playedOnce == false) {
				PathObject.SendMessage("Play");
						Back.instance.scene = 4;
						playedOnce = true;
						Cat10BackController.instance.GapTrigger.SetActive (true);
						Cat10BackController.instance.DoorExitNav4.SetActive (false);
				} else if (playedOnce == true) {
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
						Back.instance.scene = 4;
						Cat10BackController.instance.GapTrigger.SetActive (true);
						Cat10BackController.instance.DoorExitNav4.SetActive (false);
				}
			} else if (Globals.instance.cat10shieldplaced == true) {
				PathObjectTwo.SendMessage ("Play");
				// After the 1.7-second delay, ChangeScene resets the view index to 0 and starts
				// the fade.
				Invoke ("ChangeScene", 1.7f);
			}
		}
	}

	void ChangeScene () {
		Back.instance.scene = 0;
		FadeScreen.instance.fadeLevel = "catacombs13";
		FadeScreen.instance.StartFade();
	}

}

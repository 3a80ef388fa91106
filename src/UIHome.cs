using UnityEngine;

public class UIHome : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	private void OnPress(bool isPressed)
	{


		// Ignored while a home press is already pending or a map transition holds the lock, so the
		// fade starts once.
		if (isPressed && !Globals.instance.homePressed && !Back.instance.transition)
		{
			//Play sound
			GetComponent<AudioSource>().Play();
			// Closing both overlays and clearing the lock before the fade leaves no overlay or
			// lock active when the title loads.
			Globals.instance.homePressed = true;
			Globals.instance.closeHints = true;
			Globals.instance.closeMap = true;
			Back.instance.transition = false;
			FadeScreen.instance.fadeLevel = "title";
			FadeScreen.instance.StartFade();
			// Cleared so the title screen waits for a fresh start press.
			Globals.instance.titleStartPressed = false;
		}
	}
}

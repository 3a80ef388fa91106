using UnityEngine;

public class StartGame : MonoBehaviour
{
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	void OnPress(bool isPressed) {
		// Ignored during a transition and after the first press, so the fade starts once.
		if (isPressed && !Back.instance.transition && !Globals.instance.titleStartPressed) {
			Globals.instance.titleStartPressed = true;
			// Cleared so that Home answers again in the game now starting.
			Globals.instance.homePressed = false;
			Inventory.instance.menuSound.Play ();
			// The intro plays only until it has been seen once; IntroArrow clears both flags at its
			// end.
			if (!Globals.instance.cat1IntroPlayed) {
				Globals.instance.cat1IntroActive = true;
				Back.instance.transition = true;
			}
			Back.instance.scene = 0;
			FadeScreen.instance.fadeLevel = "catacombs1";
			FadeScreen.instance.StartFade ();
		}
	}
}

using UnityEngine;

public class ContinueGame : MonoBehaviour
{
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	void OnPress(bool isPressed) {
		// Room 0 means no room was ever saved, so there is nothing to continue.
		if (isPressed && !Back.instance.transition && !Globals.instance.titleStartPressed && Back.instance.room != 0) {
			Globals.instance.titleStartPressed = true;
			// Cleared so that Home answers again in the game now starting.
			Globals.instance.homePressed = false;
			Inventory.instance.menuSound.Play ();
			Back.instance.scene = 0;
			if (Back.instance.room == 72) {
				FadeScreen.instance.fadeLevel = "catacombs7_2";
			} else {
				FadeScreen.instance.fadeLevel = "catacombs" + Back.instance.room;
			}
			FadeScreen.instance.StartFade ();
		}
	}
}

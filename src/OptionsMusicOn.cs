/*
 * Toggles the music setting from the music-on button. On each press-down, unless the reset prompt
 * is open, it flips musicOn, saves it with ES2 and swaps the on and off icons.
 */
using UnityEngine;

public class OptionsMusicOn : MonoBehaviour
{
	public GameObject musiconGameObject;
	public GameObject musicoffGameObject;

	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		
		
		
		if (isPressed && !Globals.instance.areyousureopen) {
			
			Inventory.instance.menuSound.Play ();		
			if (Globals.instance.musicOn) {
				// Turning music off sets all three music sources to volume 0; the on branch below
				// changes no volume.
				Inventory.instance.titleMusic.volume = 0.0f;
				Inventory.instance.storyMusic.volume = 0.0f;
				Inventory.instance.gamePlayMusic.volume = 0.0f;
				Globals.instance.musicOn = false;
				ES2.Save<bool>(Globals.instance.musicOn, "catacombssave.sav?tag=musicOn");
				musiconGameObject.SetActive (false);
				musicoffGameObject.SetActive (true);
				
			}
			else if (!Globals.instance.musicOn) {
				Globals.instance.musicOn = true;
				ES2.Save<bool>(Globals.instance.musicOn, "catacombssave.sav?tag=musicOn");
				musiconGameObject.SetActive (true);
				musicoffGameObject.SetActive (false);
				
			}
			
			
			
			
		}
		
		
		
		
		
	}
}

/*
 * Toggles the music setting from the music-off button and keeps the on and off icons in step with
 * musicOn. Start syncs the icons once; each press flips the flag, saves it with ES2 and swaps the
 * icons.
 */
using UnityEngine;

public class OptionsMusicOff : MonoBehaviour
{
	public GameObject musiconGameObject;
	public GameObject musicoffGameObject;

	void Start()
	{
		CheckOnOff ();

	}
	
	void Update()
	{
		
	}
	
	void CheckOnOff()
	{
		if (Globals.instance.musicOn)
		{
			musiconGameObject.SetActive(true);
			musicoffGameObject.SetActive(false);
		}else if(!Globals.instance.musicOn)
		{
			musiconGameObject.SetActive(false);
			musicoffGameObject.SetActive(true);		
		}

	}
	
	void OnPress(bool isPressed) {


		
		// Presses are ignored while the reset confirmation is open.
		if (isPressed && !Globals.instance.areyousureopen) {

			Inventory.instance.menuSound.Play ();
			if (Globals.instance.musicOn) {
				Globals.instance.musicOn = false;
				ES2.Save<bool>(Globals.instance.musicOn, "catacombssave.sav?tag=musicOn");
				musiconGameObject.SetActive (false);
										musicoffGameObject.SetActive (true);
								}
							else if (!Globals.instance.musicOn) {
				// Turning music on sets the title, story and gameplay music volumes to 0.7 before
				// it raises the flag; the branch above does not change any volume.
				Inventory.instance.titleMusic.volume = 0.7f;
				Inventory.instance.storyMusic.volume = 0.7f;
				Inventory.instance.gamePlayMusic.volume = 0.7f;
								Globals.instance.musicOn = true;
				ES2.Save<bool>(Globals.instance.musicOn, "catacombssave.sav?tag=musicOn");
								musiconGameObject.SetActive (true);
				musicoffGameObject.SetActive (false);
				
			}


		}

	
	

	
}
}

/*
 * Closes the options screen on press-down while optionsPressed is true. It clears that flag, plays
 * the back sound, fades the menu buttons in and the options controls out over 0.3 seconds, and
 * dismisses the reset confirmation if it is open.
 */
using UnityEngine;

public class OptionsBack : MonoBehaviour
{
	public GameObject startGameObject;
	public GameObject continueGameObject;
	public GameObject optionsGameObject;
	public GameObject howtoplayGameObject;
	public GameObject moregamesGameObject;
	public GameObject musicGameObject;
	public GameObject soundObject;
	public GameObject resetGameObject;
	public GameObject musiconGameObject;
	public GameObject musicoffGameObject;
	public GameObject soundonGameObject;
	public GameObject soundoffGameObject;
	public GameObject backGameObject;
	public GameObject bgGameObject;
	public GameObject txtGameObject;
	public GameObject yesGameObject;
	public GameObject noGameObject;

	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		// There is no transition check here, unlike the other back buttons; clearing
		// optionsPressed on the next line is what makes repeated presses do nothing.
		if (isPressed && Globals.instance.optionsPressed) {
			Globals.instance.optionsPressed = false;
			Inventory.instance.backSound.Play ();
			TweenAlpha.Begin(startGameObject, 0.3f, 1f);
			TweenAlpha.Begin(continueGameObject, 0.3f, 1f);
			TweenAlpha.Begin(optionsGameObject, 0.3f, 1f);
			TweenAlpha.Begin(howtoplayGameObject, 0.3f, 1f);
			TweenAlpha.Begin(moregamesGameObject, 0.3f, 1f);
			TweenAlpha.Begin(musicGameObject, 0.3f, 0f);
			TweenAlpha.Begin(soundObject, 0.3f, 0f);
			TweenAlpha.Begin(resetGameObject, 0.3f, 0f);
			TweenAlpha.Begin(backGameObject, 0.3f, 0f);

			// Only the music icon for the current state is faded; for example, with musicOn true,
			// musiconGameObject fades to 0 and musicoffGameObject is not touched.
			if(Globals.instance.musicOn)
			{
				TweenAlpha.Begin(musiconGameObject, 0.3f, 0f);
			
			}else if(!Globals.instance.musicOn)
			{
				TweenAlpha.Begin(musicoffGameObject, 0.3f, 0f);
			}
			
			if(Globals.instance.soundOn)
			{
				TweenAlpha.Begin(soundonGameObject, 0.3f, 0f);
				
			}else if(!Globals.instance.soundOn)
			{
				TweenAlpha.Begin(soundoffGameObject, 0.3f, 0f);
			}

			// If the reset prompt is open, its four parts are hidden and areyousureopen is
			// cleared, so the reset and music buttons respond again.
			if(Globals.instance.areyousureopen)
			{
				Globals.instance.areyousureopen = false;
				bgGameObject.SetActive(false);
				txtGameObject.SetActive(false);
				yesGameObject.SetActive(false);
				noGameObject.SetActive(false);
			}

			
		}
	}
}

/*
 * Opens the options panel on a press-down, when no panel is open, by fading the five main menu
 * buttons out and the music, sound, reset and back controls in over 0.3 seconds. The music and
 * sound on/off indicators are chosen from Globals.instance.musicOn and soundOn. Unlike the
 * more-games panel, this guard does not check Back.instance.transition.
 */
using UnityEngine;

public class Options : MonoBehaviour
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

	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		// Opens only while no panel is open; OptionsBack clears the flag again.
		if (isPressed && !Globals.instance.optionsPressed && !Globals.instance.howtoplayPressed && !Globals.instance.moregamesPressed) {
			// Set before the tweens start, so another press during the fade fails the guard above.
			Globals.instance.optionsPressed = true;
			Inventory.instance.menuSound.Play ();
			// The title is not faded here, unlike in the more-games panel.
			TweenAlpha.Begin(startGameObject, 0.3f, 0f);
			TweenAlpha.Begin(continueGameObject, 0.3f, 0f);
			TweenAlpha.Begin(optionsGameObject, 0.3f, 0f);
			TweenAlpha.Begin(howtoplayGameObject, 0.3f, 0f);
			TweenAlpha.Begin(moregamesGameObject, 0.3f, 0f);
			TweenAlpha.Begin(musicGameObject, 0.3f, 1f);
			TweenAlpha.Begin(soundObject, 0.3f, 1f);
			TweenAlpha.Begin(resetGameObject, 0.3f, 1f);
			TweenAlpha.Begin(backGameObject, 0.3f, 1f);

			// Only the indicators that match musicOn and soundOn are shown.
			if(Globals.instance.musicOn)
			{
				TweenAlpha.Begin(musiconGameObject, 0.3f, 1f);
			}else if(!Globals.instance.musicOn)
			{
				TweenAlpha.Begin(musicoffGameObject, 0.3f, 1f);
			}

			// For example, with musicOn true and soundOn false, musiconGameObject and
			// soundoffGameObject fade in, and the other two indicators keep their current alpha.
			if(Globals.instance.soundOn)
			{
				TweenAlpha.Begin(soundonGameObject, 0.3f, 1f);
			}else if(!Globals.instance.soundOn)
			{
				TweenAlpha.Begin(soundoffGameObject, 0.3f, 1f);
			}
		}
	}
}

/*
 * Opens the more-games panel on a press-down by fading the main menu buttons and title out and the
 * back button and game icons in. Globals.instance flags carry the panel state shared with the
 * other menu scripts, and the guard blocks opening while another panel is open or
 * Back.instance.transition is set.
 */
using UnityEngine;

public class MoreGames : MonoBehaviour
{
	public GameObject startGameObject;
	public GameObject continueGameObject;
	public GameObject optionsGameObject;
	public GameObject howtoplayGameObject;
	public GameObject moregamesGameObject;
	public GameObject iconsGameObject;
	public GameObject backGameObject;
	public GameObject titleGameObject;
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		// Opens only while no panel is open; MoregamesBack closes it again.
		if (isPressed && !Back.instance.transition && !Globals.instance.moregamesPressed && !Globals.instance.howtoplayPressed && !Globals.instance.optionsPressed) {
			// Set before the tweens start, so a second press during the 0.3 second fade fails the
			// guard.
			Globals.instance.moregamesPressed = true;
			// The game icons respond only while this flag is set.
			Globals.instance.moregamesActive = true;
			Globals.instance.moregamesBackPressed = false;
			Inventory.instance.menuSound.Play ();
			// Each tween runs 0.3 seconds; the menu fades to alpha 0 while the back button and
			// icons fade to alpha 1.
			TweenAlpha.Begin(startGameObject, 0.3f, 0f);
			TweenAlpha.Begin(continueGameObject, 0.3f, 0f);
			TweenAlpha.Begin(optionsGameObject, 0.3f, 0f);
			TweenAlpha.Begin(howtoplayGameObject, 0.3f, 0f);
			TweenAlpha.Begin(moregamesGameObject, 0.3f, 0f);
			TweenAlpha.Begin(titleGameObject, 0.3f, 0f);
			
			TweenAlpha.Begin(backGameObject, 0.3f, 1f);
			TweenAlpha.Begin(iconsGameObject, 0.3f, 1f);
		}
	}
}

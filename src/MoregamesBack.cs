/*
 * Leaves the more-games screen on press-down. It clears the more-games flags in Globals, plays the
 * back sound, fades the five menu buttons and the title in, and fades the back button and the
 * icons out, each over 0.3 seconds.
 */
using UnityEngine;

public class MoregamesBack : MonoBehaviour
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
		

		
		// moregamesBackPressed is set first inside this branch, so further presses do nothing
		// while it stays true.
		if (isPressed && !Back.instance.transition && !Globals.instance.moregamesBackPressed) {
			Globals.instance.moregamesBackPressed = true;
			Globals.instance.moregamesActive = false;
			Globals.instance.moregamesPressed = false;
			Inventory.instance.backSound.Play ();
			TweenAlpha.Begin(startGameObject, 0.3f, 1f);
			TweenAlpha.Begin(continueGameObject, 0.3f, 1f);
			TweenAlpha.Begin(optionsGameObject, 0.3f, 1f);
			TweenAlpha.Begin(howtoplayGameObject, 0.3f, 1f);
			TweenAlpha.Begin(moregamesGameObject, 0.3f, 1f);
			TweenAlpha.Begin(titleGameObject, 0.3f, 1f);
			
			TweenAlpha.Begin(backGameObject, 0.3f, 0f);
			TweenAlpha.Begin(iconsGameObject, 0.3f, 0f);
			
		}

	
	

	
}
}

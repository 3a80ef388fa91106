/*
 * Closes the how-to-play screen on a press. It flags the back press, clears the active and pressed
 * flags in Globals, plays the back sound, fades the five main-menu buttons in over 0.3 seconds,
 * hides every tutorial prompt and arrow, and fades this back button out. Start and Update are
 * empty, so all the work happens in OnPress.
 */
using UnityEngine;

public class HowtoPlayBack : MonoBehaviour
{
	public GameObject startGameObject;
	public GameObject continueGameObject;
	public GameObject optionsGameObject;
	public GameObject howtoplayGameObject;
	public GameObject moregamesGameObject;
	public GameObject backGameObject;
	public GameObject guidearrowGameObject;
	public GameObject labelpickupGameObject;
	public GameObject selectLabelGameObject;
	public GameObject SelectArrowGameObject;
	public GameObject htpuibarGameObject;
	public GameObject hammericonGameObject;
	public GameObject hammerselectGameObject;
	public GameObject vaseLabelGameObject;
	public GameObject vaseArrowGameObject;
	public GameObject FinishLabelameObject;


	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on press-down and only while Back reports no transition. howtoplayBackPressed
		// is set on the next line, so repeated presses do nothing until something clears that
		// flag.
		if (isPressed && !Back.instance.transition && !Globals.instance.howtoplayBackPressed) {
			Globals.instance.howtoplayBackPressed = true;
			Globals.instance.howtoplayActive = false;
			Globals.instance.howtoplayPressed = false;
			Inventory.instance.backSound.Play ();
			TweenAlpha.Begin(startGameObject, 0.3f, 1f);
			TweenAlpha.Begin(continueGameObject, 0.3f, 1f);
			TweenAlpha.Begin(optionsGameObject, 0.3f, 1f);
			TweenAlpha.Begin(howtoplayGameObject, 0.3f, 1f);
			TweenAlpha.Begin(moregamesGameObject, 0.3f, 1f);

			labelpickupGameObject.SetActive(false);
			guidearrowGameObject.SetActive(false);

			guidearrowGameObject.SetActive(false);
			labelpickupGameObject.SetActive(false);
			selectLabelGameObject.SetActive(false);
			SelectArrowGameObject.SetActive(false);
			htpuibarGameObject.SetActive(false);
			hammericonGameObject.SetActive(false);
			hammerselectGameObject.SetActive(false);
			vaseLabelGameObject.SetActive(false);
			vaseArrowGameObject.SetActive(false);
			FinishLabelameObject.SetActive(false);
			
			TweenAlpha.Begin(backGameObject, 0.3f, 0f);
			
		}

	
	

	
}
}

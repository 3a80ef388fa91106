/*
 * Runs the title's how-to-play panel. A press fades out the five menu entries, fades the back
 * button in and resets the hammer-and-vase tutorial. Update then shows each step's hint once
 * Globals records the step before it.
 */
using UnityEngine;

public class HowtoPlay : MonoBehaviour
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
	public GameObject hammerGameObject;
	public GameObject vaseGameObject;
	private Animator vaseAnimation;
	public GameObject vaseactualGameObject;


	void Start()
	{
		// vaseGameObject must carry an Animator; it is read once here and used by every opening.
		vaseAnimation = vaseGameObject.GetComponent<Animator>();
	}
	
	void Update()
	{
		// Each step of the tutorial shows its hint once the previous step's flag is set.
		if (Globals.instance.howtoplayActive) {
			// The checks run from the last step back, so each frame applies only the furthest step
			// reached. Objects turned on by an earlier step keep their state unless a later step
			// turns them off.
			if (Globals.instance.howtoplayvaseBroken) {
				FinishLabelameObject.SetActive(true);
				vaseLabelGameObject.SetActive(false);
				vaseArrowGameObject.SetActive(false);
			} else if (Globals.instance.howtoplayHammerSelected) {
				hammerselectGameObject.SetActive(true);
				vaseLabelGameObject.SetActive(true);
				vaseArrowGameObject.SetActive(true);
				selectLabelGameObject.SetActive(false);
				SelectArrowGameObject.SetActive(false);
			} else if (Globals.instance.howtoplayHammerPicked) {
				htpuibarGameObject.SetActive(true);
				hammericonGameObject.SetActive(true);
				selectLabelGameObject.SetActive(true);
				SelectArrowGameObject.SetActive(true);
				guidearrowGameObject.SetActive(false);
				labelpickupGameObject.SetActive(false);
			}
		}
	}
	
	
	void OnPress(bool isPressed) {
		// Opens only while no panel is open; HowtoPlayBack closes it again.
		if (isPressed && !Back.instance.transition && !Globals.instance.howtoplayPressed && !Globals.instance.moregamesPressed && !Globals.instance.optionsPressed) {
			Globals.instance.howtoplayPressed = true;
			Globals.instance.howtoplayActive = true;
			Globals.instance.howtoplayBackPressed = false;
			Inventory.instance.menuSound.Play ();
			// Each menu entry fades to alpha 0 over 0.3 seconds; the back button fades to 1 over
			// the same time at the end.
			TweenAlpha.Begin(startGameObject, 0.3f, 0f);
			TweenAlpha.Begin(continueGameObject, 0.3f, 0f);
			TweenAlpha.Begin(optionsGameObject, 0.3f, 0f);
			TweenAlpha.Begin(howtoplayGameObject, 0.3f, 0f);
			TweenAlpha.Begin(moregamesGameObject, 0.3f, 0f);

			// Every opening starts the tutorial afresh: the hammer lies back in place and the vase
			// is whole again.
			Globals.instance.howtoplayHammerPicked = false;
			Globals.instance.howtoplayHammerSelected = false;
			Globals.instance.howtoplayvaseBroken = false;
			hammerGameObject.SetActive(true);
			// reset on and break off return the vase animator to the whole vase, matching
			// howtoplayvaseBroken cleared above.
			vaseAnimation.SetBool("reset", true);
			vaseAnimation.SetBool("break", false);
			vaseactualGameObject.SetActive(true);

			// The first step's arrow and label are shown here; Update hides them once the hammer
			// is picked.
			guidearrowGameObject.SetActive(true);
			labelpickupGameObject.SetActive(true);
			
			TweenAlpha.Begin(backGameObject, 0.3f, 1f);
		}
	}
}

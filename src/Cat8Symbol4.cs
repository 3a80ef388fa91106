/*
 * A five-state dial of the clock puzzle: a click, accepted only in one view and at most once a
 * second, moves Globals.instance.cat8Symbol4 on by one and plays the animations that hide the old
 * symbol and bring out the new one. Start puts the saved value back into the animators. Each click
 * saves the value and runs the shared unlock test. Once that test passes, it shows particles and,
 * three seconds later, opens the clock door and steps the view back.
 */
using UnityEngine;

/// <summary>
/// The fourth symbol dial. Each click steps the value 1→2→3→4→5→1, swaps the symbol animations,
/// saves, and checks the answer.
/// </summary>
public class Cat8Symbol4 : MonoBehaviour {

	/// <summary>
	/// False until Start has set up the animators, and again for one second after each accepted
	/// click, so a click cannot start a second swap while one is playing.
	/// </summary>
	bool canTouchSymbol;

	public GameObject circlelineGameObject;
	Animator circlelineAnimation;

	public GameObject triangleGameObject; 
	Animator triangleAnimation;

	public GameObject circlefullGameObject;
	Animator circlefullAnimation;

	public GameObject moonGameObject;
	Animator moonAnimation;

	public GameObject xGameObject;
	Animator xAnimation;

	public GameObject particleGameObject;
	public GameObject clockdoorGameObject; 
	Animator clockdoorAnimation;

	/// <summary>
	/// Start overwrites all four sound fields from this object's own AudioSources. There must be at
	/// least three, in the order button, particle, door.
	/// </summary>
	public AudioSource[] sounds;
	public AudioSource buttonSound;
	public AudioSource particleSound;
	public AudioSource doorSound;

	// Use this for initialization
	void Start () {

		sounds = GetComponents<AudioSource> ();
		buttonSound = sounds [0];
		particleSound = sounds [1];
		doorSound = sounds [2];

		// Each symbol object and the clock door need an Animator; the symbol animators take the
		// bools symbolout, symbolgoin and symbolgoout.
		circlelineAnimation = circlelineGameObject.GetComponent<Animator>();
		triangleAnimation = triangleGameObject.GetComponent<Animator>();
		circlefullAnimation = circlefullGameObject.GetComponent<Animator>();
		moonAnimation = moonGameObject.GetComponent<Animator>();
		xAnimation = xGameObject.GetComponent<Animator>();
		clockdoorAnimation = clockdoorGameObject.GetComponent<Animator> ();

		CheckSymbols ();

		canTouchSymbol = true;
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void CheckSymbols ()
	{

		// Only the current value's symbol gets symbolout. A value outside 1 to 5 leaves every
		// symbol as its animator starts.
		if(Globals.instance.cat8Symbol4 == 1)
		{
			circlelineAnimation.SetBool("symbolout", true);
		}


		else if(Globals.instance.cat8Symbol4 == 2)
		{
			triangleAnimation.SetBool("symbolout", true);
		}


		else if(Globals.instance.cat8Symbol4 == 3)
		{
			circlefullAnimation.SetBool("symbolout", true);
		}


		else if(Globals.instance.cat8Symbol4 == 4)
		{
			moonAnimation.SetBool ("symbolout", true);
		}


		else if(Globals.instance.cat8Symbol4 == 5)
		{
			xAnimation.SetBool("symbolout", true);
		}

	}



	void OnMouseDown()
	{

		// Clicks count only while no transition runs, Back.instance.scene is 2 and the one-second
		// lock is off.
		if (Back.instance.transition == false && Back.instance.scene == 2 && canTouchSymbol == true)
		{

			// The sound plays before the value is read, so a value outside 1 to 5 gives a sound
			// and no step.
			buttonSound.Play ();

			if(Globals.instance.cat8Symbol4 == 1)
			{
				// The current symbol gets symbolgoin and the next one symbolgoout. symbolout is
				// cleared on both, so the resting state set by CheckSymbols no longer holds. The
				// other four branches repeat this pattern one symbol further on.
				circlelineAnimation.SetBool("symbolgoin", true);
				circlelineAnimation.SetBool("symbolgoout", false);
				circlelineAnimation.SetBool("symbolout", false);
				triangleAnimation.SetBool("symbolgoout", true);
				triangleAnimation.SetBool("symbolgoin", false);
				triangleAnimation.SetBool("symbolout", false);


				// Globals is written before the save and the unlock test, so both see the new
				// value.
				Globals.instance.cat8Symbol4 = 2;
				
				ES2.Save(Globals.instance.cat8Symbol4, "catacombssave.sav?tag=cat8Symbol4");

				canTouchSymbol = false;
				// Invoke takes the method name as a string, which must match resetSymbol4Touch or
				// the dial stays locked.
				Invoke("resetSymbol4Touch", 1.0f);
				CheckPuzzleUnlock ();
				
			}
			
			else if(Globals.instance.cat8Symbol4 == 2)
			{
				triangleAnimation.SetBool("symbolgoin", true);
				triangleAnimation.SetBool("symbolgoout", false);
				triangleAnimation.SetBool("symbolout", false);
				circlefullAnimation.SetBool("symbolgoout", true);
				circlefullAnimation.SetBool("symbolgoin", false);
				circlefullAnimation.SetBool("symbolout", false);

				
				Globals.instance.cat8Symbol4 = 3;
				
				ES2.Save(Globals.instance.cat8Symbol4, "catacombssave.sav?tag=cat8Symbol4");

				canTouchSymbol = false;
				Invoke("resetSymbol4Touch", 1.0f);
				CheckPuzzleUnlock ();
				
			}

			else if(Globals.instance.cat8Symbol4 == 3)
			{
				circlefullAnimation.SetBool("symbolgoin", true);
				circlefullAnimation.SetBool("symbolgoout", false);
				circlefullAnimation.SetBool("symbolout", false);
				moonAnimation.SetBool("symbolgoout", true);
				moonAnimation.SetBool("symbolgoin", false);
				moonAnimation.SetBool("symbolout", false);
				
				Globals.instance.cat8Symbol4 = 4;
				
				ES2.Save(Globals.instance.cat8Symbol4, "catacombssave.sav?tag=cat8Symbol4");
				
				canTouchSymbol = false;
				Invoke("resetSymbol4Touch", 1.0f);
				CheckPuzzleUnlock ();
			}
			
			else if(Globals.instance.cat8Symbol4 == 4)
			{
				moonAnimation.SetBool("symbolgoin", true);
				moonAnimation.SetBool("symbolgoout", false);
				moonAnimation.SetBool("symbolout", false);
				xAnimation.SetBool("symbolgoout", true);
				xAnimation.SetBool("symbolgoin", false);
				xAnimation.SetBool("symbolout", false);
				
				
				Globals.instance.cat8Symbol4 = 5;
				
				ES2.Save(Globals.instance.cat8Symbol4, "catacombssave.sav?tag=cat8Symbol4");
				
				canTouchSymbol = false;
				Invoke("resetSymbol4Touch", 1.0f);
				CheckPuzzleUnlock ();
			}
			
			else if(Globals.instance.cat8Symbol4 == 5)
			{
				xAnimation.SetBool("symbolgoin", true);
				xAnimation.SetBool("symbolgoout", false);
				xAnimation.SetBool("symbolout", false);
				circlelineAnimation.SetBool("symbolgoout", true);
				circlelineAnimation.SetBool("symbolgoin", false);
				circlelineAnimation.SetBool("symbolout", false);
				
				
				Globals.instance.cat8Symbol4 = 1;
				
				ES2.Save(Globals.instance.cat8Symbol4, "catacombssave.sav?tag=cat8Symbol4");
				
				canTouchSymbol = false;
				Invoke("resetSymbol4Touch", 1.0f);
				CheckPuzzleUnlock ();
			}



		}


	}

	/// <summary>
	/// Opens the clock at dial values 1, 3, 4, 2 with both cat7 flags set. The other three dials
	/// hold the same check.
	/// </summary>
	void CheckPuzzleUnlock()
	{
		
		// The test reads all four dials and two flags from Globals, so it passes on whichever
		// dial's click completes the set. Here that is this dial stepping from 1 to 2 while dials
		// 1 to 3 already read 1, 3 and 4.
		if(Globals.instance.cat8Symbol1 == 1 && Globals.instance.cat8Symbol2 == 3 && Globals.instance.cat8Symbol3 == 4 && Globals.instance.cat8Symbol4 == 2 && Globals.instance.cat7GrainSackPlaced == true && Globals.instance.cat7MagglassUsed == true)
		{
			particleGameObject.SetActive(true);
			Invoke("MoveBack", 3.0f);
			particleSound.Play ();
			Globals.instance.cat8ClockOpened = true;
			// The opened flag is saved at once, before MoveBack runs three seconds later.
			ES2.Save(Globals.instance.cat8ClockOpened, "catacombssave.sav?tag=cat8ClockOpened");


		}
		
	}

	/// <summary>
	/// Runs three seconds after the unlock through Invoke. sceneBack is set to 6 before
	/// Cat8BackController.GoBack is called, and the door's clockopening bool and ClockNav2 are
	/// switched on after it.
	/// </summary>
	void MoveBack()
	{
		doorSound.Play ();
		Back.instance.sceneBack = 6;
		Cat8BackController.instance.GoBack ();
		clockdoorAnimation.SetBool ("clockopening", true);
		Cat8BackController.instance.ClockNav2.SetActive(true); 
	}

	/// <summary>
	/// Ends the one-second lock that each accepted click starts.
	/// </summary>
	void resetSymbol4Touch()
	{
		canTouchSymbol = true;

	}


}

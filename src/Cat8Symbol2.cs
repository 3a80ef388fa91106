/*
 * The second clock puzzle dial, with the same step cycle, click lock, saving and unlock test as
 * Cat8Symbol1 but over cat8Symbol2. It also drives a short arrow animator. Resting bools give the
 * direction for the stored value at Start, and one go bool per click animates the move to the next
 * value. Because CheckPuzzleUnlock and MoveBack match those in Cat8Symbol1, whichever of these two
 * dials completes the combination opens the clock.
 */
using UnityEngine;

public class Cat8Symbol2 : MonoBehaviour {
	
	/// <summary>
	/// This is the same one second click lock as in Cat8Symbol1, set again by resetSymbol2Touch.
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

	public GameObject shortArrowGameObject;
	Animator ShortArrowAnimation;

	public GameObject particleGameObject;
	public GameObject clockdoorGameObject; 
	Animator clockdoorAnimation;

	public AudioSource[] sounds;
	public AudioSource buttonSound;
	public AudioSource particleSound;
	public AudioSource doorSound;

	// Use this for initialization
	void Start () {

		// Three AudioSources are needed on this object, in the order button, particle, door.
		sounds = GetComponents<AudioSource> ();
		buttonSound = sounds [0];
		particleSound = sounds [1];
		doorSound = sounds [2];
		
		circlelineAnimation = circlelineGameObject.GetComponent<Animator>();
		triangleAnimation = triangleGameObject.GetComponent<Animator>();
		circlefullAnimation = circlefullGameObject.GetComponent<Animator>();
		moonAnimation = moonGameObject.GetComponent<Animator>();
		xAnimation = xGameObject.GetComponent<Animator>();
		ShortArrowAnimation = shortArrowGameObject.GetComponent<Animator>();
		clockdoorAnimation = clockdoorGameObject.GetComponent<Animator> ();

		// All go bools start false so the arrow is not moving when CheckSymbols picks its resting
		// direction.
		ShortArrowAnimation.SetBool ("gobotright", false);
		ShortArrowAnimation.SetBool ("goup", false);
		ShortArrowAnimation.SetBool ("gobot", false);
		ShortArrowAnimation.SetBool ("gotopright", false);
		ShortArrowAnimation.SetBool ("gotopleft", false);
		ShortArrowAnimation.SetBool ("gobotleft", false);

		
		CheckSymbols ();
		
		canTouchSymbol = true;
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// The resting direction for each value is 1 topleft, 2 botright, 3 up, 4 bot and 5 topright,
	/// each shown with the matching symbol.
	/// </summary>
	void CheckSymbols ()
	{
		
		if(Globals.instance.cat8Symbol2 == 1)
		{
			circlelineAnimation.SetBool("symbolout", true);
			ShortArrowAnimation.SetBool("topleft", true);
		}
		
		
		else if(Globals.instance.cat8Symbol2 == 2)
		{
			triangleAnimation.SetBool("symbolout", true);
			ShortArrowAnimation.SetBool("botright", true);
		}
		
		
		else if(Globals.instance.cat8Symbol2 == 3)
		{
			circlefullAnimation.SetBool("symbolout", true);
			ShortArrowAnimation.SetBool("up", true);
		}
		
		
		else if(Globals.instance.cat8Symbol2 == 4)
		{
			moonAnimation.SetBool ("symbolout", true);
			ShortArrowAnimation.SetBool("bot", true);
		}
		
		
		else if(Globals.instance.cat8Symbol2 == 5)
		{
			xAnimation.SetBool("symbolout", true);
			ShortArrowAnimation.SetBool("topright", true);
		}
		
	}
	
	
	
	void OnMouseDown()
	{
		
		if (Back.instance.transition == false && Back.instance.scene == 2 && canTouchSymbol == true)
		{
			
			buttonSound.Play ();

			// Every resting bool is cleared before the step, so the direction set at Start stops
			// holding the arrow once it moves.
			ShortArrowAnimation.SetBool ("botright", false);
			ShortArrowAnimation.SetBool ("up", false);
			ShortArrowAnimation.SetBool ("bot", false);
			ShortArrowAnimation.SetBool ("topright", false);
			ShortArrowAnimation.SetBool ("topleft", false);
			ShortArrowAnimation.SetBool ("botleft", false);
			
			// Only one else-if branch runs per click, though each branch changes the value it
			// tests.
			if(Globals.instance.cat8Symbol2 == 1)
			{
				circlelineAnimation.SetBool("symbolgoin", true);
				circlelineAnimation.SetBool("symbolgoout", false);
				circlelineAnimation.SetBool("symbolout", false);
				triangleAnimation.SetBool("symbolgoout", true);
				triangleAnimation.SetBool("symbolgoin", false);
				triangleAnimation.SetBool("symbolout", false);
				
				// Exactly one go bool is true per step, naming the new value's direction: 1 to 2
				// gobotright, 2 to 3 goup, 3 to 4 gobot, 4 to 5 gotopright, 5 to 1 gotopleft. The
				// resting bool for the new value is only set again by CheckSymbols on the next
				// Start.
				ShortArrowAnimation.SetBool ("gobotright", true);
				ShortArrowAnimation.SetBool ("goup", false);
				ShortArrowAnimation.SetBool ("gobot", false);
				ShortArrowAnimation.SetBool ("gotopright", false);
				ShortArrowAnimation.SetBool ("gotopleft", false);
				ShortArrowAnimation.SetBool ("gobotleft", false);
				
				Globals.instance.cat8Symbol2 = 2;
				
				// The value is saved at once so a reload restores both the symbol and the arrow.
				ES2.Save(Globals.instance.cat8Symbol2, "catacombssave.sav?tag=cat8Symbol2");
				
				canTouchSymbol = false;
				Invoke("resetSymbol2Touch", 1.0f);
				CheckPuzzleUnlock ();
				
			}
			
			else if(Globals.instance.cat8Symbol2 == 2)
			{
				triangleAnimation.SetBool("symbolgoin", true);
				triangleAnimation.SetBool("symbolgoout", false);
				triangleAnimation.SetBool("symbolout", false);
				circlefullAnimation.SetBool("symbolgoout", true);
				circlefullAnimation.SetBool("symbolgoin", false);
				circlefullAnimation.SetBool("symbolout", false);
				
				ShortArrowAnimation.SetBool ("gobotright", false);
				ShortArrowAnimation.SetBool ("goup", true);
				ShortArrowAnimation.SetBool ("gobot", false);
				ShortArrowAnimation.SetBool ("gotopright", false);
				ShortArrowAnimation.SetBool ("gotopleft", false);
				ShortArrowAnimation.SetBool ("gobotleft", false);
				
				// 3 is the value the unlock test wants for this dial.
				Globals.instance.cat8Symbol2 = 3;
				
				ES2.Save(Globals.instance.cat8Symbol2, "catacombssave.sav?tag=cat8Symbol2");
				
				canTouchSymbol = false;
				Invoke("resetSymbol2Touch", 1.0f);
				CheckPuzzleUnlock ();
				
			}
			
			else if(Globals.instance.cat8Symbol2 == 3)
			{
				circlefullAnimation.SetBool("symbolgoin", true);
				circlefullAnimation.SetBool("symbolgoout", false);
				circlefullAnimation.SetBool("symbolout", false);
				moonAnimation.SetBool("symbolgoout", true);
				moonAnimation.SetBool("symbolgoin", false);
				moonAnimation.SetBool("symbolout", false);
				
				ShortArrowAnimation.SetBool ("gobotright", false);
				ShortArrowAnimation.SetBool ("goup", false);
				ShortArrowAnimation.SetBool ("gobot", true);
				ShortArrowAnimation.SetBool ("gotopright", false);
				ShortArrowAnimation.SetBool ("gotopleft", false);
				ShortArrowAnimation.SetBool ("gobotleft", false);
				
				Globals.instance.cat8Symbol2 = 4;
				
				ES2.Save(Globals.instance.cat8Symbol2, "catacombssave.sav?tag=cat8Symbol2");
				
				canTouchSymbol = false;
				Invoke("resetSymbol2Touch", 1.0f);
				CheckPuzzleUnlock ();
			}
			
			else if(Globals.instance.cat8Symbol2 == 4)
			{
				moonAnimation.SetBool("symbolgoin", true);
				moonAnimation.SetBool("symbolgoout", false);
				moonAnimation.SetBool("symbolout", false);
				xAnimation.SetBool("symbolgoout", true);
				xAnimation.SetBool("symbolgoin", false);
				xAnimation.SetBool("symbolout", false);
				
				ShortArrowAnimation.SetBool ("gobotright", false);
				ShortArrowAnimation.SetBool ("goup", false);
				ShortArrowAnimation.SetBool ("gobot", false);
				ShortArrowAnimation.SetBool ("gotopright", true);
				ShortArrowAnimation.SetBool ("gotopleft", false);
				ShortArrowAnimation.SetBool ("gobotleft", false);
				
				Globals.instance.cat8Symbol2 = 5;
				
				ES2.Save(Globals.instance.cat8Symbol2, "catacombssave.sav?tag=cat8Symbol2");
				
				canTouchSymbol = false;
				Invoke("resetSymbol2Touch", 1.0f);
				CheckPuzzleUnlock ();
			}
			
			else if(Globals.instance.cat8Symbol2 == 5)
			{
				xAnimation.SetBool("symbolgoin", true);
				xAnimation.SetBool("symbolgoout", false);
				xAnimation.SetBool("symbolout", false);
				circlelineAnimation.SetBool("symbolgoout", true);
				circlelineAnimation.SetBool("symbolgoin", false);
				circlelineAnimation.SetBool("symbolout", false);
				
				ShortArrowAnimation.SetBool ("gobotright", false);
				ShortArrowAnimation.SetBool ("goup", false);
				ShortArrowAnimation.SetBool ("gobot", false);
				ShortArrowAnimation.SetBool ("gotopright", false);
				ShortArrowAnimation.SetBool ("gotopleft", true);
				ShortArrowAnimation.SetBool ("gobotleft", false);
				
				// 5 wraps to 1.
				Globals.instance.cat8Symbol2 = 1;
				
				ES2.Save(Globals.instance.cat8Symbol2, "catacombssave.sav?tag=cat8Symbol2");
				
				canTouchSymbol = false;
				Invoke("resetSymbol2Touch", 1.0f);
				CheckPuzzleUnlock ();
			}
			
			
			
		}
		
		
	}

	/// <summary>
	/// This is the same test as in Cat8Symbol1: dials at 1, 3, 4 and 2 plus both cat7 flags. For
	/// example, this dial going from 2 to 3 while dial 1 is 1, dial 3 is 4, dial 4 is 2 and both
	/// flags are true unlocks.
	/// </summary>
	void CheckPuzzleUnlock()
	{
		
		if(Globals.instance.cat8Symbol1 == 1 && Globals.instance.cat8Symbol2 == 3 && Globals.instance.cat8Symbol3 == 4 && Globals.instance.cat8Symbol4 == 2 && Globals.instance.cat7GrainSackPlaced == true && Globals.instance.cat7MagglassUsed == true)
		{
			particleGameObject.SetActive(true);
			// MoveBack waits three seconds while the particles play; cat8ClockOpened is saved
			// before then.
			Invoke("MoveBack", 3.0f);
			particleSound.Play ();
			Globals.instance.cat8ClockOpened = true;
			ES2.Save(Globals.instance.cat8ClockOpened, "catacombssave.sav?tag=cat8ClockOpened");
		}
		
	}
	
	void MoveBack()
	{
		doorSound.Play ();
		Back.instance.sceneBack = 6;
		Cat8BackController.instance.GoBack ();
		clockdoorAnimation.SetBool ("clockopening", true);
		// ClockNav2 is shown again after Cat8ClockNav hid it on entering scene 2.
		Cat8BackController.instance.ClockNav2.SetActive(true); 
	}
	
	/// <summary>
	/// This is called only through Invoke by name, so renaming it leaves clicks locked without a
	/// compile error.
	/// </summary>
	void resetSymbol2Touch()
	{
		canTouchSymbol = true;
		
	}
}

/*
 * Drives a clickable symbol selector whose position is a saved integer from 1 to 5, held in
 * Globals.instance.cat8Symbol3. Start caches the animators and audio sources, then CheckSymbols
 * shows the saved symbol and arrow pose without playing a transition. Each accepted click in
 * OnMouseDown animates to the next symbol in the cycle 1→2→3→4→5→1, saves the new value, blocks
 * clicks for one second and calls CheckPuzzleUnlock. When all four cat8 symbol values and two cat7
 * flags match, particles play, the opened state is saved, and MoveBack runs three seconds later to
 * open the clock door.
 */
using UnityEngine;

public class Cat8Symbol3 : MonoBehaviour {

	/// <summary>
	/// Stays false from creation until the end of Start, and again for one second after each
	/// accepted click, so clicks cannot land in the middle of a transition animation.
	/// </summary>
	private bool canTouchSymbol;

	public GameObject circlelineGameObject;
	private Animator circlelineAnimation;

	public GameObject triangleGameObject;
	private Animator triangleAnimation;

	public GameObject circlefullGameObject;
	private Animator circlefullAnimation;

	public GameObject moonGameObject;
	private Animator moonAnimation;

	public GameObject xGameObject;
	private Animator xAnimation;

	public GameObject longArrowGameObject;
	private Animator longArrowAnimation;

    public GameObject particleGameObject;
    public GameObject clockdoorGameObject;
    private Animator clockdoorAnimation;

    public AudioSource[] sounds;
	public AudioSource buttonSound;
    public AudioSource particleSound;
    public AudioSource doorSound;

	// Use this for initialization
	void Start () {
		// Overwrites whatever was set in the Inspector with this object's own AudioSource
		// components. The object needs at least three, in the order button, particle, door, or the
		// indexing below throws.
		sounds = GetComponents<AudioSource>();
		buttonSound = sounds[0];
        particleSound = sounds[1];
        doorSound = sounds[2];

        circlelineAnimation = circlelineGameObject.GetComponent<Animator>();
		triangleAnimation = triangleGameObject.GetComponent<Animator>();
		circlefullAnimation = circlefullGameObject.GetComponent<Animator>();
		moonAnimation = moonGameObject.GetComponent<Animator>();
		xAnimation = xGameObject.GetComponent<Animator>();
		longArrowAnimation = longArrowGameObject.GetComponent<Animator>();
        clockdoorAnimation = clockdoorGameObject.GetComponent<Animator>();

        // Clears the arrow's transition bools so it starts in the static pose that CheckSymbols
        // chooses rather than replaying a move.
        longArrowAnimation.SetBool("gotopright", false);
		longArrowAnimation.SetBool("gobotleft", false);
		longArrowAnimation.SetBool("gobotright", false);
		longArrowAnimation.SetBool("gotopleft", false);
		longArrowAnimation.SetBool("gobot", false);
		longArrowAnimation.SetBool("goup", false);

		// Runs before clicks are enabled, so the saved position is already on screen when
		// canTouchSymbol opens.
		CheckSymbols();
		canTouchSymbol = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Maps the saved value to a resting display: 1 shows circleline with arrow bot, 2 triangle
	/// with topright, 3 circlefull with botright, 4 moon with botleft, and 5 x with topleft. A
	/// value outside 1 to 5 sets nothing, leaving every symbol and the arrow in their default
	/// states.
	/// </summary>
	void CheckSymbols()
	{
		if (Globals.instance.cat8Symbol3 == 1) {
			circlelineAnimation.SetBool ("symbolout", true);
			longArrowAnimation.SetBool ("bot", true);
		} else if (Globals.instance.cat8Symbol3 == 2) {
			triangleAnimation.SetBool ("symbolout", true);
			longArrowAnimation.SetBool ("topright", true);
		} else if (Globals.instance.cat8Symbol3 == 3) {
			circlefullAnimation.SetBool ("symbolout", true);
			longArrowAnimation.SetBool ("botright", true);
		} else if (Globals.instance.cat8Symbol3 == 4) {
			moonAnimation.SetBool ("symbolout", true);
			longArrowAnimation.SetBool ("botleft", true);
		} else if (Globals.instance.cat8Symbol3 == 5) {
			xAnimation.SetBool ("symbolout", true);
			longArrowAnimation.SetBool ("topleft", true);
		}

	}

	void OnMouseDown()
	{
        // A click counts only when no scene transition is running, Back.instance.scene is 2, and
        // the one-second block has expired.
        if (Back.instance.transition == false && Back.instance.scene == 2 && canTouchSymbol)
        {

            buttonSound.Play();

            // The static pose bools are cleared first so the arrow leaves its resting state. The
            // "go" bools set in the branch below then choose where it moves.
            longArrowAnimation.SetBool("topright", false);
            longArrowAnimation.SetBool("botleft", false);
            longArrowAnimation.SetBool("botright", false);
            longArrowAnimation.SetBool("topleft", false);
            longArrowAnimation.SetBool("bot", false);
            longArrowAnimation.SetBool("up", false);

            // Only one branch runs per click because of the else-if chain, even though each branch
            // changes cat8Symbol3. Each branch sets "symbolgoin" on the current symbol and
            // "symbolgoout" on the next, and points the arrow at the pose CheckSymbols uses for
            // the new value. For example, value 3 sends circlefull in and moon out, moves the
            // arrow with gobotleft, and stores 4, which CheckSymbols shows as moon and botleft.
            // For a value outside 1 to 5, only the sound plays and the arrow's pose bools are
            // cleared.
            if (Globals.instance.cat8Symbol3 == 1)
            {
                circlelineAnimation.SetBool("symbolgoin", true);
                circlelineAnimation.SetBool("symbolgoout", false);
                circlelineAnimation.SetBool("symbolout", false);
                triangleAnimation.SetBool("symbolgoout", true);
                triangleAnimation.SetBool("symbolgoin", false);
                triangleAnimation.SetBool("symbolout", false);
                longArrowAnimation.SetBool("gotopright", true);
                longArrowAnimation.SetBool("gobotleft", false);
                longArrowAnimation.SetBool("gobotright", false);
                longArrowAnimation.SetBool("gotopleft", false);
                longArrowAnimation.SetBool("gobot", false);
                longArrowAnimation.SetBool("goup", false);
                Globals.instance.cat8Symbol3 = 2;
                // The new position is written to the save file right away, before the unlock check
                // runs.
                ES2.Save<int>(Globals.instance.cat8Symbol3, "catacombssave.sav?tag=cat8Symbol3");
                canTouchSymbol = false;
                // Invoke finds the method by its string name, so renaming resetSymbol3Touch would
                // leave clicks blocked for good.
                Invoke("resetSymbol3Touch", 1);
                CheckPuzzleUnlock();
            }
            else if (Globals.instance.cat8Symbol3 == 2)
            {
                triangleAnimation.SetBool("symbolgoin", true);
                triangleAnimation.SetBool("symbolgoout", false);
                triangleAnimation.SetBool("symbolout", false);
                circlefullAnimation.SetBool("symbolgoout", true);
                circlefullAnimation.SetBool("symbolgoin", false);
                circlefullAnimation.SetBool("symbolout", false);
                longArrowAnimation.SetBool("gotopright", false);
                longArrowAnimation.SetBool("gobotright", true);
                longArrowAnimation.SetBool("gobotleft", false);
                longArrowAnimation.SetBool("gotopleft", false);
                longArrowAnimation.SetBool("gobot", false);
                longArrowAnimation.SetBool("goup", false);
                Globals.instance.cat8Symbol3 = 3;
                ES2.Save<int>(Globals.instance.cat8Symbol3, "catacombssave.sav?tag=cat8Symbol3");
                canTouchSymbol = false;
                Invoke("resetSymbol3Touch", 1);
                CheckPuzzleUnlock();
            }
            else if (Globals.instance.cat8Symbol3 == 3)
            {
                circlefullAnimation.SetBool("symbolgoin", true);
                circlefullAnimation.SetBool("symbolgoout", false);
                circlefullAnimation.SetBool("symbolout", false);
                moonAnimation.SetBool("symbolgoout", true);
                moonAnimation.SetBool("symbolgoin", false);
                moonAnimation.SetBool("symbolout", false);
                longArrowAnimation.SetBool("gotopright", false);
                longArrowAnimation.SetBool("gobotright", false);
                longArrowAnimation.SetBool("gobotleft", true);
                longArrowAnimation.SetBool("gotopleft", false);
                longArrowAnimation.SetBool("gobot", false);
                longArrowAnimation.SetBool("goup", false);
                Globals.instance.cat8Symbol3 = 4;
                ES2.Save<int>(Globals.instance.cat8Symbol3, "catacombssave.sav?tag=cat8Symbol3");
                canTouchSymbol = false;
                Invoke("resetSymbol3Touch", 1);
                CheckPuzzleUnlock();
            }
            else if (Globals.instance.cat8Symbol3 == 4)
            {
                moonAnimation.SetBool("symbolgoin", true);
                moonAnimation.SetBool("symbolgoout", false);
                moonAnimation.SetBool("symbolout", false);
                xAnimation.SetBool("symbolgoout", true);
                xAnimation.SetBool("symbolgoin", false);
                xAnimation.SetBool("symbolout", false);
                longArrowAnimation.SetBool("gotopright", false);
                longArrowAnimation.SetBool("gobotleft", false);
                longArrowAnimation.SetBool("gobotright", false);
                longArrowAnimation.SetBool("gotopleft", true);
                longArrowAnimation.SetBool("gobot", false);
                longArrowAnimation.SetBool("goup", false);
                Globals.instance.cat8Symbol3 = 5;
                ES2.Save<int>(Globals.instance.cat8Symbol3, "catacombssave.sav?tag=cat8Symbol3");
                canTouchSymbol = false;
                Invoke("resetSymbol3Touch", 1);
                CheckPuzzleUnlock();
            }
            else if (Globals.instance.cat8Symbol3 == 5)
            {
                xAnimation.SetBool("symbolgoin", true);
                xAnimation.SetBool("symbolgoout", false);
                xAnimation.SetBool("symbolout", false);
                circlelineAnimation.SetBool("symbolgoout", true);
                circlelineAnimation.SetBool("symbolgoin", false);
                circlelineAnimation.SetBool("symbolout", false);
                longArrowAnimation.SetBool("gotopright", false);
                longArrowAnimation.SetBool("gobotleft", false);
                longArrowAnimation.SetBool("gobotright", false);
                longArrowAnimation.SetBool("gotopleft", false);
                longArrowAnimation.SetBool("gobot", true);
                longArrowAnimation.SetBool("goup", false);
                // Wraps 5 back to 1 to close the cycle; this is the only step where the arrow uses
                // gobot.
                Globals.instance.cat8Symbol3 = 1;
                ES2.Save<int>(Globals.instance.cat8Symbol3, "catacombssave.sav?tag=cat8Symbol3");
                canTouchSymbol = false;
                Invoke("resetSymbol3Touch", 1);
                CheckPuzzleUnlock();
            }

        }
    }

    void CheckPuzzleUnlock()
    {
        // The required combination is symbol1 at 1, symbol2 at 3, symbol3 at 4, and symbol4 at 2,
        // plus both cat7 flags. This selector reaches 4 with a click from 3. The check runs after
        // every accepted click on this selector.
        if (Globals.instance.cat8Symbol1 == 1 && Globals.instance.cat8Symbol2 == 3 && Globals.instance.cat8Symbol3 == 4 && Globals.instance.cat8Symbol4 == 2 && Globals.instance.cat7GrainSackPlaced && Globals.instance.cat7MagglassUsed)
        {
            particleGameObject.SetActive(true);
            // MoveBack is delayed by three seconds so the particle effect and its sound play
            // before the view changes.
            Invoke("MoveBack", 3);
            particleSound.Play();

            // The opened state is saved immediately and does not wait for the delayed MoveBack.
            Globals.instance.cat8ClockOpened = true;
            ES2.Save<bool>(Globals.instance.cat8ClockOpened, "catacombssave.sav?tag=cat8ClockOpened");
        }
    }

    /// <summary>
    /// Plays the door sound, sets Back.instance.sceneBack to 6 before calling
    /// Cat8BackController.GoBack, then starts the clock door's opening animation and enables
    /// ClockNav2.
    /// </summary>
    void MoveBack()
    {
        doorSound.Play();
        Back.instance.sceneBack = 6;
        Cat8BackController.instance.GoBack();
        clockdoorAnimation.SetBool("clockopening", true);
        Cat8BackController.instance.ClockNav2.SetActive(true);
    }

	/// <summary>
	/// Reached only through the one-second Invoke after an accepted click, and reopens input.
	/// </summary>
	void resetSymbol3Touch()
	{
		canTouchSymbol = true;
	}

}

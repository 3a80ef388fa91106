/*
 * Drives every narrated story sequence in the catacombs scenes, one step per press. Each press
 * plays the menu sound and picks the first branch whose position counter in Globals matches and
 * whose story-active flag is set. That branch writes the next line to the label, restarts the
 * typewriter, hides the arrow and registers ReAppearArrow, so the arrow fades back in once typing
 * ends. Some steps raise one-shot Globals flags, which IntroOnStart's Update consumes to start
 * camera, stone, light and necklace animations. Each sequence's last step closes the text panel,
 * clears its active flag and saves a played flag with ES2. It then returns to gameplay, fades to
 * another scene or starts the ending.
 */
using UnityEngine;
using System.Linq;

public class IntroArrow : MonoBehaviour
{
	public GameObject IntroBGGameObject;
	public GameObject IntroLabelGameObject;
	public UILabel IntroLabel;
	public TypewriterEffect typewriterEffect;
	public GameObject arrowGameObject; 
	public GameObject arrowBGGameObject;
	/// <summary>
	/// Start overwrites both tween fields with the TweenAlpha components found on the arrow
	/// objects, so any value set in the inspector is replaced.
	/// </summary>
	public TweenAlpha ArrowAlpha;
	public TweenAlpha ArrowBGAlpha;
	public GameObject introTexGameObject;
	/// <summary>
	/// Found on introTexGameObject in Start. It is only driven by the intro step that moves from
	/// position 4 to 5.
	/// </summary>
	Animator introTextAnimation;
	// Use this for initialization
	void Start () 
	{
		// These lookups assume every referenced object carries the named component. A missing one
		// leaves the field null, and the first press that uses it throws.
		ArrowAlpha = arrowGameObject.GetComponent<TweenAlpha> ();
		ArrowBGAlpha = arrowBGGameObject.GetComponent<TweenAlpha> ();
		introTextAnimation = introTexGameObject.GetComponent<Animator>();
		IntroLabel = IntroLabelGameObject.GetComponent<UILabel> ();
		typewriterEffect = IntroLabelGameObject.GetComponent<TypewriterEffect> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// OnPress is called for both press and release. Acting only when isPressed is true means one
	/// tap advances one step rather than two.
	/// </summary>
	void OnPress(bool isPressed)
	{
		// The branches form one else-if chain in this order: intro, corridor, stairs, stairs up,
		// bottles, tomb outside, tomb inside. If two sequences were active with matching
		// positions, only the earlier one would advance on a press.
		if (isPressed) {
			Inventory.instance.menuSound.Play ();
			// Opening intro, positions 1 to 9. IntroOnStart sets introPos to 1 when the intro is
			// active, so the first press lands here. Each step writes the next position before
			// returning, so the following press matches the next branch.
			if (Globals.instance.introPos == 1 && Globals.instance.cat1IntroActive == true) {
			Globals.instance.introPos = 2;
				// The label text is changed first, and then ResetToBeginning restarts the
				// typewriter so the new sentence is typed out from its first character.
				IntroLabel.text = "You can feel smooth cold stone all around you.";
				typewriterEffect.ResetToBeginning ();
				// One-shot flag read by IntroOnStart.Update. It enables the camera animator and
				// shows the stone cover object.
				Globals.instance.cat1CameraStartUp = true;
				// Both arrow parts stay hidden until the typewriter's onFinished event calls
				// ReAppearArrow.
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				// Links the arrow's return to the end of typing. Without this registration, the
				// arrow would stay hidden after the sentence finished.
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.introPos == 2 && Globals.instance.cat1IntroActive == true) {
				Globals.instance.introPos = 3;
				IntroLabel.text = "You push against the stone in front of you, but it doesn't budge.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.introPos == 3 && Globals.instance.cat1IntroActive == true) {
				Globals.instance.introPos = 4;
				IntroLabel.text = "You try again with all of your might. The stone cover slowly begins to move.";
				typewriterEffect.ResetToBeginning ();
				// Starts the reveal fade, while cat1MoveStoneCover makes IntroOnStart enable the
				// stone cover animator and play the stone sound.
				FadeScreen.instance.RevealIntroFadein ();
				Globals.instance.cat1MoveStoneCover = true;
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.introPos == 4 && Globals.instance.cat1IntroActive == true) {
				Globals.instance.introPos = 5;
				IntroLabel.text = "A piercing orange light blinds your vision. Your eyes begin to adjust.";
				typewriterEffect.ResetToBeginning ();
				// IntroOnStart turns this flag into the camera's "startlookdowncover" animator
				// bool.
				Globals.instance.cat1CameraStartDown = true;
				// Sets the text panel's animator so that only "movetextdown" is true among these
				// three bools.
				introTextAnimation.SetBool ("movetextdown", true);
				introTextAnimation.SetBool ("textdown", false);
				introTextAnimation.SetBool ("resettext", false);
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.introPos == 5 && Globals.instance.cat1IntroActive == true) {
				Globals.instance.introPos = 6;
				IntroLabel.text = "Your vision comes into focus and you can see that you are surrounded by four stone walls.";
				typewriterEffect.ResetToBeginning ();
				// Picked up by IntroOnStart to enable the blinding light's animator.
				Globals.instance.cat1BlindLightGo = true;
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.introPos == 6 && Globals.instance.cat1IntroActive == true) {
				Globals.instance.introPos = 7;
				IntroLabel.text = "As you stand up, you hear a small rattling chain. It's a necklace you're wearing.";
				typewriterEffect.ResetToBeginning ();
				// Makes IntroOnStart start the camera's necklace look-down, show the necklace and
				// play its sound.
				Globals.instance.cat1AmuletLookDown = true;
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.introPos == 7 && Globals.instance.cat1IntroActive == true) {
				Globals.instance.introPos = 8;
				IntroLabel.text = "You take a look at it. It seems to be made of pure gold and it has an intricate symbol on it.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.introPos == 8 && Globals.instance.cat1IntroActive == true) {
				Globals.instance.introPos = 9;
				IntroLabel.text = "You don't seem to remember who you are or how you got here, but you are determined to find out.";
				typewriterEffect.ResetToBeginning ();
				// Makes IntroOnStart set the camera's "lookup" bool and the necklace's
				// "necklaceaway" bool, and play the necklace sound again.
				Globals.instance.cat1AmuletLookUp = true;
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.introPos == 9 && Globals.instance.cat1IntroActive == true) {
				// Last intro step: no new text is shown. cat1DisableCamAnim tells IntroOnStart to
				// switch off the camera animator. Clearing cat1IntroActive stops every intro
				// branch from matching again, so later presses fall through to the other
				// sequences.
				Globals.instance.cat1DisableCamAnim = true;
				Globals.instance.cat1IntroActive = false;
				Back.instance.transition = false;
				IntroBGGameObject.SetActive (false);
				IntroLabelGameObject.SetActive (false);
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				Globals.instance.cat1IntroPlayed = true;
				// Stores the played flag under its own tag in the "catacombssave.sav" file.
				ES2.Save(Globals.instance.cat1IntroPlayed, "catacombssave.sav?tag=cat1IntroPlayed");
				Inventory.instance.IntrotoGame ();
			}

			else if (Globals.instance.corridorPos == 1 && Globals.instance.catCorridorStoryActive == true) {
				Globals.instance.corridorPos = 2;
				IntroLabel.text = " It's a symbol from your childhood.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.corridorPos == 2 && Globals.instance.catCorridorStoryActive == true) {
				Globals.instance.corridorPos = 3;
				IntroLabel.text = "A vivid burst of color enters your mind as you recall the jovial times you once had.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.corridorPos == 3 && Globals.instance.catCorridorStoryActive == true) {
				Globals.instance.corridorPos = 4;
				IntroLabel.text = "A fragment in time, a memory once forgotten.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.corridorPos == 4 && Globals.instance.catCorridorStoryActive == true) {
				// Hides the text panel and arrow, saves CorridorStoryPlayed, then ChangeScene
				// fades to "catacombs4".
				IntroBGGameObject.SetActive (false);
				IntroLabelGameObject.SetActive (false);
				Globals.instance.catCorridorStoryActive = false;
	            Globals.instance.CorridorStoryPlayed = true;
				ES2.Save(Globals.instance.CorridorStoryPlayed, "catacombssave.sav?tag=CorridorStoryPlayed");
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				ChangeScene ();
			}

			else if (Globals.instance.stairsPos == 1 && Globals.instance.catStairsStoryActive == true) {
				Globals.instance.stairsPos = 2;
				IntroLabel.text = "You manage to recall a frightening moment of your past.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.stairsPos == 2 && Globals.instance.catStairsStoryActive == true) {
				Globals.instance.stairsPos = 3;
				IntroLabel.text = "You remember being trapped in the sewers and suffering from a terrible accident.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.stairsPos == 3 && Globals.instance.catStairsStoryActive == true) {
				// Ends the stairs story, saves its played flag and fades to "catacombs9".
				// storyActive is cleared after the fade has been requested.
				IntroBGGameObject.SetActive (false);
				IntroLabelGameObject.SetActive (false);
				Globals.instance.catStairsStoryActive = false;
				Globals.instance.catStairsStoryPlayed = true;
				ES2.Save(Globals.instance.catStairsStoryPlayed, "catacombssave.sav?tag=catStairsStoryPlayed");
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				ChangeSceneStairs ();
				Globals.instance.storyActive = false;
			}

			else if (Globals.instance.stairsUpPos == 1 && Globals.instance.catStairsUpStoryActive == true) {
				Globals.instance.stairsUpPos = 2;
				IntroLabel.text = "Finally an end to the labyrinth of rooms and corridors.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.stairsUpPos == 2 && Globals.instance.catStairsUpStoryActive == true) {
				Globals.instance.stairsUpPos = 3;
				IntroLabel.text = "You have an eerie feeling as you take the final steps to the surface.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.stairsUpPos == 3 && Globals.instance.catStairsUpStoryActive == true) {
				IntroBGGameObject.SetActive (false);
				IntroLabelGameObject.SetActive (false);
				Globals.instance.catStairsUpStoryActive = false;
				Globals.instance.catStairsUpStoryPlayed = true;
				ES2.Save(Globals.instance.catStairsUpStoryPlayed, "catacombssave.sav?tag=catStairsUpStoryPlayed");
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				ChangeSceneUpStairs ();
				Globals.instance.storyActive = false;
			}

			else if (Globals.instance.bottlesPos == 1 && Globals.instance.catBottlesStoryActive == true) {
				Globals.instance.bottlesPos = 2;
				IntroLabel.text = "The sight of them is almost unbearable. You recall an illness you could not endure.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.bottlesPos == 2 && Globals.instance.catBottlesStoryActive == true) {
				Globals.instance.bottlesPos = 3;
				IntroLabel.text = "The medicine bottles were your last hope, but also a curse.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.bottlesPos == 3 && Globals.instance.catBottlesStoryActive == true) {
				Globals.instance.bottlesPos = 4;
				IntroLabel.text = "The medicine left you in a daze, wandering aimlessly without care.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.bottlesPos == 4 && Globals.instance.catBottlesStoryActive == true) {
				// In this ending, the fade to "catacombs11" is requested before the played flag is
				// set and saved.
				IntroBGGameObject.SetActive (false);
				IntroLabelGameObject.SetActive (false);
				Globals.instance.catBottlesStoryActive = false;
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				ChangeSceneBottles ();
				Globals.instance.storyActive = false;
				Globals.instance.catBottlesStoryPlayed = true;
				ES2.Save(Globals.instance.catBottlesStoryPlayed, "catacombssave.sav?tag=catBottlesStoryPlayed");
			}

			else if (Globals.instance.tOutsidePos == 1 && Globals.instance.catTOutsideStoryActive == true) {
				Globals.instance.tOutsidePos = 2;
				IntroLabel.text = "You come upon a graveyard and in the distance you see a tomb.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tOutsidePos == 2 && Globals.instance.catTOutsideStoryActive == true) {
				Globals.instance.tOutsidePos = 3;
				IntroLabel.text = "You're drawn to its presence. It's unlike anything you've felt before.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tOutsidePos == 3 && Globals.instance.catTOutsideStoryActive == true) {
				IntroBGGameObject.SetActive (false);
				IntroLabelGameObject.SetActive (false);
				Globals.instance.catTOutsideStoryPlayed = true;
				ES2.Save(Globals.instance.catTOutsideStoryPlayed, "catacombssave.sav?tag=catTOutsideStoryPlayed");
				Globals.instance.catTOutsideStoryActive = false;
				// Hands control back to the game through the inventory, then clears the transition
				// flag and the general storyActive flag.
				Inventory.instance.IntrotoGame ();
				Back.instance.transition = false;
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				Globals.instance.storyActive = false;
			}

			else if (Globals.instance.tInsidePos == 1 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 2;
				IntroLabel.text = "You move closer and touch the cold stone cover.";
				typewriterEffect.ResetToBeginning ();
				Globals.instance.tombMoveCloser = true;
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 2 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 3;
				IntroLabel.text = "You push the stone cover off as your curiosity overwhelms you.";
				typewriterEffect.ResetToBeginning ();
				Globals.instance.tombMoveCoverOff = true;
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 3 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 4;
				IntroLabel.text = "You immediately notice that this is no ordinary casket.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 4 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 5;
				IntroLabel.text = "You can see another room below. It's the underground room you awoke in.";
				typewriterEffect.ResetToBeginning ();
				Globals.instance.tombMoveOver = true;
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 5 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 6;
				IntroLabel.text = "In the center is an exposed coffin. You see skeletal remains and a bright glimmer catches your eye.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 6 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 7;
				IntroLabel.text = "It's a necklace on the skeleton.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 7 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 8;
				IntroLabel.text = "You are paralyzed with shock as you recognize the necklace.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 8 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 9;
				IntroLabel.text = "It's the same necklace as the one you're wearing.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 9 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 10;
				IntroLabel.text = "Suddenly everything begins to make sense.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 10 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 11;
				IntroLabel.text = "The haunting of the underground cabin, the illness, and the accident in the sewers.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 11 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 12;
				IntroLabel.text = "You are not of the living.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 12 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 13;
				IntroLabel.text = "The unmarked tombstone must mean they could never identify your body.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 13 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 14;
				IntroLabel.text = "You have been cursed to wander as a restless spirit.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 14 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 15;
				IntroLabel.text = "You may now finally find peace.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 15 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 16;
				IntroLabel.text = "As a final vestige you mark your name on the tombstone.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 16 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 17;
				IntroLabel.text = "You take one final look at the lifeless skeleton...";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 17 && Globals.instance.catTInsideStoryActive == true) {
				Globals.instance.tInsidePos = 18;
				IntroLabel.text = "...and plunge into the room below.";
				typewriterEffect.ResetToBeginning ();
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				EventDelegate.Add (typewriterEffect.onFinished, ReAppearArrow);
			}
			else if (Globals.instance.tInsidePos == 18 && Globals.instance.catTInsideStoryActive == true) {
				// Final step: raises tombJump and hides all story UI. It then schedules the fade
				// to black after 0.5 s and the end-title flag after 1.5 s, so the screen goes dark
				// a second before the title is requested.
				Globals.instance.tombJump = true;
				IntroBGGameObject.SetActive (false);
				IntroLabelGameObject.SetActive (false);
				Globals.instance.catTInsideStoryActive = false;
				arrowGameObject.SetActive (false);
				arrowBGGameObject.SetActive (false);
				Globals.instance.storyActive = false;
				// Invoke looks the method up by its string name. Renaming SwitchtoBlack or
				// ShowTitle without changing these strings would silently stop the ending.
				Invoke ("SwitchtoBlack", 0.5f); 
				Invoke ("ShowTitle", 1.5f); 
			}
		}
	}

	/// <summary>
	/// Runs from the delayed Invoke in the last tomb step and starts the ending fade out.
	/// </summary>
	void SwitchtoBlack(){
		FadeScreen.instance.EndFadeOut ();
	}

	/// <summary>
	/// Sets the Globals flag that requests the end title, one second after the fade began.
	/// </summary>
	void ShowTitle(){
		Globals.instance.tombShowEnd = true;
	}

	/// <summary>
	/// Each scene-change helper resets Back.instance.scene to 0 and names the target level. Only
	/// then does it call StartFade, so the fade sees the new level name. This one targets "title".
	/// </summary>
	void ChangeSceneEnd(){
		Back.instance.scene = 0;
		FadeScreen.instance.fadeLevel = "title";
		FadeScreen.instance.StartFade ();
	}

	/// <summary>
	/// Target of the bottles sequence's last step.
	/// </summary>
	void ChangeSceneBottles(){
		Back.instance.scene = 0;
		FadeScreen.instance.fadeLevel = "catacombs11";
		FadeScreen.instance.StartFade ();
	}

	/// <summary>
	/// Target of the stairs sequence's last step.
	/// </summary>
	void ChangeSceneStairs(){
		Back.instance.scene = 0;
		FadeScreen.instance.fadeLevel = "catacombs9";
		FadeScreen.instance.StartFade ();
	}

	/// <summary>
	/// Target of the stairs-up sequence's last step.
	/// </summary>
	void ChangeSceneUpStairs(){
		Back.instance.scene = 0;
		FadeScreen.instance.fadeLevel = "catacombs12";
		FadeScreen.instance.StartFade ();
	}

	/// <summary>
	/// Target of the corridor sequence's last step.
	/// </summary>
	void ChangeScene(){
		Back.instance.scene = 0;
		FadeScreen.instance.fadeLevel = "catacombs4";
		FadeScreen.instance.StartFade ();
	}

	/// <summary>
	/// Called from the typewriter's onFinished. The tweens are rewound with ResetToBeginning before
	/// PlayForward, because a tween that already ran to its end would otherwise not fade the arrow
	/// in again.
	/// </summary>
	void ReAppearArrow(){
		arrowGameObject.SetActive (true);
		arrowBGGameObject.SetActive (true);
		ArrowAlpha.ResetToBeginning ();
		ArrowBGAlpha.ResetToBeginning ();
		ArrowAlpha.PlayForward ();
		ArrowBGAlpha.PlayForward ();
	}
}

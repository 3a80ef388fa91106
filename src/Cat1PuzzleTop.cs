/*
 * Drives the top row of a sliding puzzle that opens a chest, working together with saved middle
 * and bottom row codes. Each click moves the row along one of six named iTween paths, advances the
 * saved position code from 1 through 6 and back to 1, and blocks input for the one-second move.
 * ResetCanTouch then checks for a solution using the row codes and the burnt-wood flag. Start
 * snaps the row to its saved position and opens the chest lid if the puzzle is already solved.
 */
using UnityEngine;

public class Cat1PuzzleTop : MonoBehaviour
{
	public GameObject puzzleTopRow;
	public GameObject chestTop;
	public GameObject fruitGameObject;

	public AudioSource[ ] sounds;
	public AudioSource moveSound;
	public AudioSource chestSound;

	/// <summary>
	/// Cleared for the length of each move and set again by ResetCanTouch, so clicks during a tween
	/// are ignored.
	/// </summary>
	bool canTouchPuzzle;

	void Start ()
	{
		canTouchPuzzle = true;

		CheckPositions ();

		CheckIfChestOpen ();

		sounds = GetComponents<AudioSource> ();
		moveSound = sounds [0];
		chestSound = sounds [1];
	}
		
	void Update ()
	{
	
	}

	/// <summary>
	/// Six codes map onto four z positions: 1 at 5.775, 2 and 6 at 6.4, 3 and 5 at 7.025, and 4 at
	/// 7.65. The row steps out to 7.65 and comes back, and any other code leaves the row where the
	/// scene placed it.
	/// </summary>
	void CheckPositions()
	{	
		if (Globals.instance.cat1PuzzleTopPos == 1) 
		{
			puzzleTopRow.transform.position = new Vector3 (11.049f, 5.658f, 5.775f);
		}
		else if(Globals.instance.cat1PuzzleTopPos == 2) 
		{
			puzzleTopRow.transform.position = new Vector3 (11.049f, 5.658f, 6.4f);
		}
		else if(Globals.instance.cat1PuzzleTopPos == 3) 
		{
			puzzleTopRow.transform.position = new Vector3 (11.049f, 5.658f, 7.025f);
		}
		else if(Globals.instance.cat1PuzzleTopPos == 4) 
		{
			puzzleTopRow.transform.position = new Vector3 (11.049f, 5.658f, 7.65f);
		}
		else if(Globals.instance.cat1PuzzleTopPos == 5) 
		{
			puzzleTopRow.transform.position = new Vector3 (11.049f, 5.658f, 7.025f);
		}
		else if(Globals.instance.cat1PuzzleTopPos == 6) 
		{
			puzzleTopRow.transform.position = new Vector3 (11.049f, 5.658f, 6.4f);
		}
	}

	void OnMouseDown ()
	{
		if (Back.instance.transition == false && canTouchPuzzle) 
		{
			moveSound.Play ();
			if (Globals.instance.cat1PuzzleTopPos == 1)
			{
				canTouchPuzzle = false;
				// The one-second path time matches the one-second Invoke below, so ResetCanTouch
				// runs as the move ends.
				iTween.MoveTo (puzzleTopRow, iTween.Hash ("path", iTweenPath.GetPath ("Cat1PuzzleTopMove1"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));
				// The new code is saved at once, so a reload during the move places the row at its
				// destination.
				Globals.instance.cat1PuzzleTopPos = 2;
				ES2.Save (Globals.instance.cat1PuzzleTopPos, "catacombssave.sav?tag=cat1PuzzleTopPos");
				Invoke ("ResetCanTouch", 1f);
			}
			else if (Globals.instance.cat1PuzzleTopPos == 2)
			{
				canTouchPuzzle = false;
				iTween.MoveTo (puzzleTopRow, iTween.Hash ("path", iTweenPath.GetPath ("Cat1PuzzleTopMove2"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));
				Globals.instance.cat1PuzzleTopPos = 3;
				ES2.Save (Globals.instance.cat1PuzzleTopPos, "catacombssave.sav?tag=cat1PuzzleTopPos");
				Invoke ("ResetCanTouch", 1f);
			}
			else if (Globals.instance.cat1PuzzleTopPos == 3)
			{
				canTouchPuzzle = false;
				iTween.MoveTo (puzzleTopRow, iTween.Hash ("path", iTweenPath.GetPath ("Cat1PuzzleTopMove3"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));
				Globals.instance.cat1PuzzleTopPos = 4;
				ES2.Save (Globals.instance.cat1PuzzleTopPos, "catacombssave.sav?tag=cat1PuzzleTopPos");
				Invoke ("ResetCanTouch", 1f);
			}		
			else if (Globals.instance.cat1PuzzleTopPos == 4)
			{
				canTouchPuzzle = false;
				// Codes 4 to 6 use the Back paths, which carry the row back toward its starting
				// position.
				iTween.MoveTo (puzzleTopRow, iTween.Hash ("path", iTweenPath.GetPath ("Cat1PuzzleTopBack4"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));
				Globals.instance.cat1PuzzleTopPos = 5;
				ES2.Save (Globals.instance.cat1PuzzleTopPos, "catacombssave.sav?tag=cat1PuzzleTopPos");
				Invoke ("ResetCanTouch", 1f);
			}
			else if (Globals.instance.cat1PuzzleTopPos == 5)
			{
				canTouchPuzzle = false;
				iTween.MoveTo (puzzleTopRow, iTween.Hash ("path", iTweenPath.GetPath ("Cat1PuzzleTopBack5"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));
				Globals.instance.cat1PuzzleTopPos = 6;
				ES2.Save (Globals.instance.cat1PuzzleTopPos, "catacombssave.sav?tag=cat1PuzzleTopPos");
				Invoke ("ResetCanTouch", 1f);
			}
			else if (Globals.instance.cat1PuzzleTopPos == 6)
			{
				canTouchPuzzle = false;
				iTween.MoveTo (puzzleTopRow, iTween.Hash ("path", iTweenPath.GetPath ("Cat1PuzzleTopBack6"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));
				Globals.instance.cat1PuzzleTopPos = 1;
				ES2.Save (Globals.instance.cat1PuzzleTopPos, "catacombssave.sav?tag=cat1PuzzleTopPos");
				Invoke ("ResetCanTouch", 1f);
			}
		}
	}

	void ResetCanTouch()
	{
		// Solved when the top row sits at z 7.025 (code 3 or 5), the middle code is 2 or 6, the
		// bottom code is 4 and the wood is burnt. For example, top 5, middle 6 and bottom 4 with
		// burnt wood unlocks the chest.
		if (Globals.instance.cat1PuzzleTopPos == 3 || Globals.instance.cat1PuzzleTopPos == 5)
		{
			if (Globals.instance.cat1PuzzleMidPos == 2 || Globals.instance.cat1PuzzleMidPos == 6) 
			{
				if (Globals.instance.cat1PuzzleBotPos == 4 && Globals.instance.cat1WoodBurnt == true) 
				{
					Globals.instance.cat1PuzzleUnlocked = true;
					ES2.Save (Globals.instance.cat1PuzzleUnlocked, "catacombssave.sav?tag=cat1PuzzleUnlocked");

					// Sets code 8 before calling GoBack on the Cat1 controller, so GoBack acts on
					// that code.
					Back.instance.sceneBack = 8;
					Cat1BackController.instance.GoBack ();	
					chestSound.Play ();
					iTween.RotateTo (chestTop, iTween.Hash ("rotation", new Vector3 (0f, 0f, -100f), "easeType", iTween.EaseType.easeInOutSine, "time", 3));
					fruitGameObject.SetActive (true);
				}
			}
		}
		// Turned back on after the check, including after a solve.
		canTouchPuzzle = true;
	}

	void CheckIfChestOpen()
	{
		if (Globals.instance.cat1PuzzleUnlocked == true) 
		{
			// Matches the -100 degree z rotation that the solving tween ends at.
			chestTop.transform.rotation = Quaternion.Euler (0f, 0f, -100f);
		}
	}
}

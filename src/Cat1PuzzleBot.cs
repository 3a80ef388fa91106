/*
 * Drives the bottom row of a sliding symbol puzzle. A click outside a transition, with no move in
 * progress, plays a sound and tweens the row along a named iTween path. It then steps
 * Globals.instance.cat1PuzzleBotPos through 1→2→3→4→5→6→1 and saves the new value with ES2. One
 * second later ResetCanTouch checks the row positions and the burnt-wood flag; on a match it
 * unlocks, leaves the close-up through GoBack and opens the lid. Start snaps the row to its saved
 * slot.
 */
using UnityEngine;

public class Cat1PuzzleBot : MonoBehaviour {

	public GameObject puzzleBotRow;

	public GameObject chestTop;

	public GameObject fruitGameObject;

	/// <summary>
	/// Blocks clicks while a move is in flight; each move sets it false, and ResetCanTouch sets it
	/// back to true.
	/// </summary>
	bool canTouchPuzzle;
	public AudioSource[] sounds;
	public AudioSource moveSound;
	public AudioSource chestSound;
	void Start () {

		canTouchPuzzle = true;
		
		CheckPositions ();
		// Needs at least two AudioSource components on this object: the first is the move sound,
		// the second the chest sound.
		sounds = GetComponents<AudioSource> ();
		moveSound = sounds [0];
		chestSound = sounds [1];
	}	
	
	void Update () {}

	void CheckPositions(){

		// Slots step 0.625 along z (5.775, 6.4, 7.025, 7.65). Slots 5 and 6 reuse the z of 3 and
		// 2, so the row slides out over 1 to 4 and back over 5 and 6. Any other value leaves the
		// row where it is.
		if(Globals.instance.cat1PuzzleBotPos == 1){

			puzzleBotRow.transform.position = new Vector3(11.049f, 4.191f, 5.775f);

		}else if(Globals.instance.cat1PuzzleBotPos == 2){

			puzzleBotRow.transform.position = new Vector3(11.049f, 4.191f, 6.4f);

		}else if(Globals.instance.cat1PuzzleBotPos == 3){

			puzzleBotRow.transform.position = new Vector3(11.049f, 4.191f, 7.025f);
			
		}else if(Globals.instance.cat1PuzzleBotPos == 4){

			puzzleBotRow.transform.position = new Vector3(11.049f, 4.191f, 7.65f);

		}else if(Globals.instance.cat1PuzzleBotPos == 5){

			puzzleBotRow.transform.position = new Vector3(11.049f, 4.191f, 7.025f);

		}else if(Globals.instance.cat1PuzzleBotPos == 6){

			puzzleBotRow.transform.position = new Vector3(11.049f, 4.191f, 6.4f);

		}
	}

	void OnMouseDown(){

		if(Back.instance.transition == false && canTouchPuzzle == true){

			// Plays before the position check, so it sounds even when cat1PuzzleBotPos is outside
			// 1 to 6 and nothing moves.
			moveSound.Play();
			
			if(Globals.instance.cat1PuzzleBotPos == 1){

				canTouchPuzzle = false;

				iTween.MoveTo(puzzleBotRow, iTween.Hash("path", iTweenPath.GetPath("Cat1PuzzleBotMove1"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));

				Globals.instance.cat1PuzzleBotPos = 2;

				ES2.Save(Globals.instance.cat1PuzzleBotPos, "catacombssave.sav?tag=cat1PuzzleBotPos");

				// The one-second delay matches the tween time, so the next click and the solution
				// check wait for the row to stop.
				Invoke("ResetCanTouch", 1.0f);

			}else if(Globals.instance.cat1PuzzleBotPos == 2){

				canTouchPuzzle = false;

				iTween.MoveTo(puzzleBotRow, iTween.Hash("path", iTweenPath.GetPath("Cat1PuzzleBotMove2"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));
				
				Globals.instance.cat1PuzzleBotPos = 3;
				
				ES2.Save(Globals.instance.cat1PuzzleBotPos, "catacombssave.sav?tag=cat1PuzzleBotPos");

				Invoke("ResetCanTouch", 1.0f);

			}else if(Globals.instance.cat1PuzzleBotPos == 3){

				canTouchPuzzle = false;

				iTween.MoveTo(puzzleBotRow, iTween.Hash("path", iTweenPath.GetPath("Cat1PuzzleBotMove3"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));

				Globals.instance.cat1PuzzleBotPos = 4;

				ES2.Save(Globals.instance.cat1PuzzleBotPos, "catacombssave.sav?tag=cat1PuzzleBotPos");

				Invoke("ResetCanTouch", 1.0f);
				
			}else if(Globals.instance.cat1PuzzleBotPos == 4){

				canTouchPuzzle = false;

				iTween.MoveTo(puzzleBotRow, iTween.Hash("path", iTweenPath.GetPath("Cat1PuzzleBotBack4"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));

				Globals.instance.cat1PuzzleBotPos = 5;

				ES2.Save(Globals.instance.cat1PuzzleBotPos, "catacombssave.sav?tag=cat1PuzzleBotPos");

				Invoke("ResetCanTouch", 1.0f);

			}else if(Globals.instance.cat1PuzzleBotPos == 5){

				canTouchPuzzle = false;

				iTween.MoveTo(puzzleBotRow, iTween.Hash("path", iTweenPath.GetPath("Cat1PuzzleBotBack5"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));

				Globals.instance.cat1PuzzleBotPos = 6;

				ES2.Save(Globals.instance.cat1PuzzleBotPos, "catacombssave.sav?tag=cat1PuzzleBotPos");

				Invoke("ResetCanTouch", 1.0f);

			}else if(Globals.instance.cat1PuzzleBotPos == 6){

				canTouchPuzzle = false;

				iTween.MoveTo(puzzleBotRow, iTween.Hash("path", iTweenPath.GetPath("Cat1PuzzleBotBack6"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));

				Globals.instance.cat1PuzzleBotPos = 1;

				ES2.Save(Globals.instance.cat1PuzzleBotPos, "catacombssave.sav?tag=cat1PuzzleBotPos");

				Invoke("ResetCanTouch", 1.0f);

			}
		}
	}

	void ResetCanTouch(){
		
		// Solved means top 3 or 5, middle 2 or 6 (the same z), bottom 4, and the wood burnt.
		// Example: top 5, middle 2 and wood burnt, then a bottom move from 3 to 4 unlocks on this
		// call.
		if(Globals.instance.cat1PuzzleTopPos == 3 || Globals.instance.cat1PuzzleTopPos == 5){

			if(Globals.instance.cat1PuzzleMidPos == 2 || Globals.instance.cat1PuzzleMidPos == 6){

				if(Globals.instance.cat1PuzzleBotPos == 4 && Globals.instance.cat1WoodBurnt == true){

					Globals.instance.cat1PuzzleUnlocked = true;

					ES2.Save(Globals.instance.cat1PuzzleUnlocked, "catacombssave.sav?tag=cat1PuzzleUnlocked");

					// With sceneBack set to 8, GoBack reverses the close-up path and returns to
					// the left-door view, scene 4.
					Back.instance.sceneBack = 8;

					Cat1BackController.instance.GoBack();

					chestSound.Play();

					iTween.RotateTo(chestTop, iTween.Hash("rotation", new Vector3(0.0f, 0.0f, -100.0f), "easeType", iTween.EaseType.easeInOutSine, "time", 3));
				
					fruitGameObject.SetActive(true);
				}
			}
		}

		canTouchPuzzle = true;
	}
}

/*
 * Runs the middle row of the symbol puzzle the way Cat1PuzzleBot runs the bottom row, but on
 * cat1PuzzleMidPos, its own iTween paths and a y of 4.906. A click outside a transition, with no
 * move in progress, plays the move sound and tweens the row. It then steps the position
 * 1→2→3→4→5→6→1 and saves it. ResetCanTouch then tests the same solved condition, so the chest
 * opens after whichever of the two rows moves last. Start snaps the row to its saved slot.
 */
using UnityEngine;

public class Cat1PuzzleMid : MonoBehaviour {

	public GameObject puzzleMidRow;

	public GameObject chestTop;

	public GameObject fruitGameObject;

	/// <summary>
	/// False from the start of a move until ResetCanTouch runs one second later, so clicks during
	/// the tween are dropped, not queued.
	/// </summary>
	bool canTouchPuzzle;
	public AudioSource[] sounds;
	public AudioSource moveSound;
	public AudioSource chestSound;

	void Start () {

		canTouchPuzzle = true;

		CheckPositions ();

		// Index 0 is the move sound and index 1 the chest sound; with fewer than two AudioSources
		// on the object this throws.
		sounds = GetComponents<AudioSource> ();
		moveSound = sounds [0];
		chestSound = sounds [1];

	}	
	
	void Update () {}

	void CheckPositions(){

		// Slot z values climb by 0.625 from 5.775 to 7.65 for slots 1 to 4, then slots 5 and 6
		// return to the z of 3 and 2. A value outside 1 to 6 leaves the row at its editor
		// position.
		if(Globals.instance.cat1PuzzleMidPos == 1){
			
			puzzleMidRow.transform.position = new Vector3(11.049f, 4.906f, 5.775f);
			
		}else if(Globals.instance.cat1PuzzleMidPos == 2){
			
			puzzleMidRow.transform.position = new Vector3(11.049f, 4.906f, 6.4f);
			
		}else if(Globals.instance.cat1PuzzleMidPos == 3){
			
			puzzleMidRow.transform.position = new Vector3(11.049f, 4.906f, 7.025f);
			
		}else if(Globals.instance.cat1PuzzleMidPos == 4){
			
			puzzleMidRow.transform.position = new Vector3(11.049f, 4.906f, 7.65f);
			
		}else if(Globals.instance.cat1PuzzleMidPos == 5){
			
			puzzleMidRow.transform.position = new Vector3(11.049f, 4.906f, 7.025f);
			
		}else if(Globals.instance.cat1PuzzleMidPos == 6){
			
			puzzleMidRow.transform.position = new Vector3(11.049f, 4.906f, 6.4f);
			
		}
	}

	void OnMouseDown(){

		if(Back.instance.transition == false && canTouchPuzzle == true){

			moveSound.Play();
			
			if(Globals.instance.cat1PuzzleMidPos == 1){
				
				canTouchPuzzle = false;
				
				iTween.MoveTo(puzzleMidRow, iTween.Hash("path", iTweenPath.GetPath("Cat1PuzzleMidMove1"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));
				
				Globals.instance.cat1PuzzleMidPos = 2;
				
				ES2.Save(Globals.instance.cat1PuzzleMidPos, "catacombssave.sav?tag=cat1PuzzleMidPos");
				
				Invoke("ResetCanTouch", 1.0f);
				
			}else if(Globals.instance.cat1PuzzleMidPos == 2){
				
				canTouchPuzzle = false;
				
				iTween.MoveTo(puzzleMidRow, iTween.Hash("path", iTweenPath.GetPath("Cat1PuzzleMidMove2"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));
				
				Globals.instance.cat1PuzzleMidPos = 3;
				
				ES2.Save(Globals.instance.cat1PuzzleMidPos, "catacombssave.sav?tag=cat1PuzzleMidPos");
				
				Invoke("ResetCanTouch", 1.0f);
				
			}else if(Globals.instance.cat1PuzzleMidPos == 3){
				
				canTouchPuzzle = false;
				
				iTween.MoveTo(puzzleMidRow, iTween.Hash("path", iTweenPath.GetPath("Cat1PuzzleMidMove3"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));
				
				Globals.instance.cat1PuzzleMidPos = 4;
				
				ES2.Save(Globals.instance.cat1PuzzleMidPos, "catacombssave.sav?tag=cat1PuzzleMidPos");
				
				Invoke("ResetCanTouch", 1.0f);
				
			}else if(Globals.instance.cat1PuzzleMidPos == 4){
				
				canTouchPuzzle = false;
				
				// From slot 4 the row starts back along the Back paths; after slot 6 it wraps to
				// 1.
				iTween.MoveTo(puzzleMidRow, iTween.Hash("path", iTweenPath.GetPath("Cat1PuzzleMidBack4"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));
				
				Globals.instance.cat1PuzzleMidPos = 5;
				
				ES2.Save(Globals.instance.cat1PuzzleMidPos, "catacombssave.sav?tag=cat1PuzzleMidPos");
				
				Invoke("ResetCanTouch", 1.0f);
				
			}else if(Globals.instance.cat1PuzzleMidPos == 5){
				
				canTouchPuzzle = false;
				
				iTween.MoveTo(puzzleMidRow, iTween.Hash("path", iTweenPath.GetPath("Cat1PuzzleMidBack5"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));
				
				Globals.instance.cat1PuzzleMidPos = 6;
				
				ES2.Save(Globals.instance.cat1PuzzleMidPos, "catacombssave.sav?tag=cat1PuzzleMidPos");
				
				Invoke("ResetCanTouch", 1.0f);
				
			}else if(Globals.instance.cat1PuzzleMidPos == 6){
				
				canTouchPuzzle = false;
				
				iTween.MoveTo(puzzleMidRow, iTween.Hash("path", iTweenPath.GetPath("Cat1PuzzleMidBack6"), "time", 1, "easeType", iTween.EaseType.easeInOutSine));
				
				Globals.instance.cat1PuzzleMidPos = 1;
				
				ES2.Save(Globals.instance.cat1PuzzleMidPos, "catacombssave.sav?tag=cat1PuzzleMidPos");
				
				Invoke("ResetCanTouch", 1.0f);

			}
		}
	}

	void ResetCanTouch(){
		
		// Example: bottom already at 4, top at 3 and wood burnt, then a middle move from 1 to 2
		// unlocks on this call. A middle move to 6 unlocks the same way, since 6 sits at the z of
		// 2.
		if(Globals.instance.cat1PuzzleTopPos == 3 || Globals.instance.cat1PuzzleTopPos == 5){
			
			if(Globals.instance.cat1PuzzleMidPos == 2 || Globals.instance.cat1PuzzleMidPos == 6){
				
				if(Globals.instance.cat1PuzzleBotPos == 4 && Globals.instance.cat1WoodBurnt == true){
					
					Globals.instance.cat1PuzzleUnlocked = true;
					
					ES2.Save(Globals.instance.cat1PuzzleUnlocked, "catacombssave.sav?tag=cat1PuzzleUnlocked");
					
					// Setting sceneBack before GoBack makes it reverse the close-up path, return
					// to scene 4 and show doorLeftPuzzleNav again.
					Back.instance.sceneBack = 8;
					
					Cat1BackController.instance.GoBack();
					
					chestSound.Play();
					
					iTween.RotateTo(chestTop, iTween.Hash("rotation", new Vector3(0.0f, 0.0f, -100.0f), "easeType", iTween.EaseType.easeInOutSine, "time", 3));
					
					fruitGameObject.SetActive(true);
				}
			}
		}
		
		// Re-armed whether or not the puzzle was solved.
		canTouchPuzzle = true;
	}
}

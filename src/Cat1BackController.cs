/*
 * Acts as the room's back button. GoBack reads Back.instance.sceneBack and reverses and plays the
 * matching path. It sets Back.instance.scene to the view being returned to and re-enables the nav
 * objects that the entry scripts hid. The public fields are scene references set in the editor,
 * and the nav scripts reach them through the static instance. Awake sets that instance before any
 * Start runs, and Start records this room as 1 and saves it.
 */
using UnityEngine;

public class Cat1BackController : MonoBehaviour {

	/// <summary>
	/// Holds the controller that awoke last; the nav and puzzle scripts use it to toggle the shared
	/// nav and trigger objects and to call GoBack.
	/// </summary>
	public static Cat1BackController instance { get; private set;}

	public GameObject casketPath1Object;

	public GameObject tablePath2Object;

	public GameObject doorPath3Object;

	public GameObject doorLeftPath4Object;

	public GameObject doorRightPath5Object;

	public GameObject casketClosePath6Object;

	public GameObject casketWoodPath7Object;

	public GameObject puzzleClosePath8Object;

	public GameObject puzzleChestPath9Object;

	public GameObject casketPuzzlePath11Object;

	public GameObject doorNav;

	public GameObject casketNav;

	public GameObject doorLeftNav;

	public GameObject casketCloseNav;

	public GameObject doorRightNav;

	public GameObject woodCloseNav;

	public GameObject CasketPuzzleNav;

	public GameObject doorLeftPuzzleNav;

	public GameObject doorLeftChestNav;

	public GameObject tableNav;

	public GameObject skeletonTrigger;

	public GameObject woodTrigger;

	// Use this for initialization
	void Awake () {

		instance = this;

	}

	void Start () {

		Back.instance.room = 1;

		ES2.Save(Back.instance.room, "catacombssave.sav?tag=room");
		
	}
	
	void Update () {}

	/// <summary>
	/// Each branch clears sceneBack first, so a repeated call does nothing until a value is set
	/// again. Values with no branch, such as 0 or 10, change nothing. Example: sceneBack 4 reverses
	/// path 4, returns to scene 3 and shows both side-door navs again.
	/// </summary>
	public void GoBack(){

		// Casket
		if(Back.instance.sceneBack == 1){

			Back.instance.sceneBack = 0;

			casketPath1Object.SendMessage ("Reverse");

			casketPath1Object.SendMessage ("Play");

			Back.instance.scene = 0;

			casketNav.SetActive (true);

		} 
		// Table
		else if(Back.instance.sceneBack == 2){

			Back.instance.sceneBack = 0;

			tablePath2Object.SendMessage ("Reverse");

			tablePath2Object.SendMessage ("Play");
		

			Back.instance.scene = 0;

			tableNav.SetActive (true);

		} 
		// Door
		else if(Back.instance.sceneBack == 3){

			Back.instance.sceneBack = 0;

			doorPath3Object.SendMessage ("Reverse");

			doorPath3Object.SendMessage ("Play");


			Back.instance.scene = 0;

			doorNav.SetActive (true);

		}
		// Left Door
		else if(Back.instance.sceneBack == 4){

			Back.instance.sceneBack = 0;

			doorLeftPath4Object.SendMessage ("Reverse");

			doorLeftPath4Object.SendMessage ("Play");

			Back.instance.scene = 3;

			doorLeftNav.SetActive (true);

			doorRightNav.SetActive (true);

		}
		// Right Door
		else if(Back.instance.sceneBack == 5){

			Back.instance.sceneBack = 0;

			doorRightPath5Object.SendMessage ("Reverse");

			doorRightPath5Object.SendMessage ("Play");

			Back.instance.scene = 3;

			doorLeftNav.SetActive (true);

			doorRightNav.SetActive (true);

			// Turns off the trigger that Cat1DoorRightNav turned on when entering.
			skeletonTrigger.SetActive (false);

		}
		// Close Casket
		else if(Back.instance.sceneBack == 6){

			Back.instance.sceneBack = 0;

			casketClosePath6Object.SendMessage ("Reverse");

			casketClosePath6Object.SendMessage ("Play");

			// The close-casket and wood views step back to the casket view, scene 1, not to the
			// overview.
			Back.instance.scene = 1;

			casketCloseNav.SetActive (true);

		}

		// CasketWoodPath
		else if(Back.instance.sceneBack == 7){
			
			Back.instance.sceneBack = 0;
			
			casketWoodPath7Object.SendMessage ("Reverse");
			
			casketWoodPath7Object.SendMessage ("Play");

			woodTrigger.SetActive (false);

			woodCloseNav.SetActive(true);

			Back.instance.scene = 1;
		
		}

		// Puzzle Close
		else if(Back.instance.sceneBack == 8){

			Back.instance.sceneBack = 0;

			puzzleClosePath8Object.SendMessage ("Reverse");
			
			puzzleClosePath8Object.SendMessage ("Play");
			
			Back.instance.scene = 4;

			doorLeftPuzzleNav.SetActive(true);

		} 
		// Puzzle Chest
		else if(Back.instance.sceneBack == 9){

			Back.instance.sceneBack = 0;

			puzzleChestPath9Object.SendMessage ("Reverse");
			
			puzzleChestPath9Object.SendMessage ("Play");
			
			Back.instance.scene = 4;

			doorLeftChestNav.SetActive(true);

		}
		// Casket puzzle
		else if(Back.instance.sceneBack == 11){
			
			Back.instance.sceneBack = 0;
			
			casketPuzzlePath11Object.SendMessage ("Reverse");
			
			casketPuzzlePath11Object.SendMessage ("Play");
			
			// Nothing is re-enabled here, because Cat1CasketPuzzleNav hides no nav on entry.
			Back.instance.scene = 1;

		
		}
	}
}

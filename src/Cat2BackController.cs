/*
 * Coordinates the room 2 camera. Start records room 2 as the current room in the save file and
 * hides the ore trigger, and GoBack undoes whichever camera path sceneBack names. Each branch
 * clears sceneBack, sends Reverse then Play to that path, sets scene to the view it returns to,
 * and re-enables the colliders the forward move hid. The static instance lets the room's
 * navigation scripts reach those shared colliders.
 */
using UnityEngine;

public class Cat2BackController : MonoBehaviour {

	public GameObject barrelsPath1;
	public GameObject FireplacePath2;
	public GameObject DoorPath3;
	public GameObject FireplaceClosePath4;
	public GameObject HallPath5;
	public GameObject BrokeBarrelPath6;
	
	public GameObject BarrelsNav;
	public GameObject FireplaceNav;
	public GameObject FireplaceCloseNav;
	public GameObject DoorNav;
	public GameObject HallNav;
	
	public GameObject OreTrigger;
	
	/// <summary>
	/// Set in Awake so that other scripts can use it from their Start.
	/// </summary>
	public static Cat2BackController instance {get; private set;}
	
	void Awake () {
		instance = this;
	}
	
	void Start () {
		Inventory.instance.TitletoGame();
		Back.instance.room = 2;
		ES2.Save(Back.instance.room, "catacombssave.sav?tag=room");
		
		OreTrigger.SetActive(false);
	}

	void Update () {
	}
	
	public void GoBack(){
		if(Back.instance.sceneBack == 1){
			Back.instance.sceneBack = 0;
			barrelsPath1.SendMessage("Reverse");
			barrelsPath1.SendMessage("Play");
			Back.instance.scene = 0;
		}
		
		else if(Back.instance.sceneBack == 2){
			Back.instance.sceneBack = 0;
			FireplacePath2.SendMessage("Reverse");
			FireplacePath2.SendMessage("Play");
			Back.instance.scene = 0;
			FireplaceNav.SetActive(true);
			
			OreTrigger.SetActive(false);
		}
		
		else if(Back.instance.sceneBack == 3){
			Back.instance.sceneBack = 0;
			DoorPath3.SendMessage("Reverse");
			DoorPath3.SendMessage("Play");
			Back.instance.scene = 0;
			DoorNav.SetActive(true);
			HallNav.SetActive(false);
		}
		
		else if(Back.instance.sceneBack == 4){
			Back.instance.sceneBack = 0;
			FireplaceClosePath4.SendMessage("Reverse");
			FireplaceClosePath4.SendMessage("Play");
			// Path 4 starts from the fireplace view, so stepping back returns to scene 2 rather
			// than the main view; path 6 likewise returns to the barrel view, scene 1.
			Back.instance.scene = 2;
			FireplaceCloseNav.SetActive(true);
		}
		
		else if(Back.instance.sceneBack == 6){
			Back.instance.sceneBack = 0;
			BrokeBarrelPath6.SendMessage("Reverse");
			BrokeBarrelPath6.SendMessage("Play");
			Back.instance.scene = 1;
		}
	}
}

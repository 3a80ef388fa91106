/*
 * Controls room 13. It exposes itself as a static instance so the nav scripts can reach its nav
 * objects, and records room 13 in the save on Start. GoBack plays back the camera path of the
 * sub-view held in Back.instance.sceneBack, returns Back.instance.scene to 0 and shows that view's
 * nav object again.
 */
using UnityEngine;

public class Cat13BackController : MonoBehaviour {
	
	public GameObject WinePath1;
	public GameObject BarrelPath2;
	public GameObject DoorPath3;
	public GameObject WineNav1;
	public GameObject BarrelNav2;
	public GameObject DoorNav3;
	public GameObject DoorTrigger;
	
	public static Cat13BackController instance { get; private set; }
	/// <summary>
	/// Setting instance in Awake makes it ready before any Start or click handler reads it.
	/// </summary>
	void Awake () {
		instance = this;
	}
	
	void Start () {
		Inventory.instance.TitletoGame ();
		Back.instance.room = 13;
		ES2.Save (Back.instance.room, "catacombssave.sav?tag=room");
	}
	
	void Update () {
	}
	
	public void GoBack () {
		
		// A sceneBack of 1, 2 or 3 picks the wine, barrel or door path. Any other value makes
		// GoBack do nothing. Each branch clears sceneBack first, so a second call without a new
		// value is ignored.
		if(Back.instance.sceneBack == 1){
			Back.instance.sceneBack = 0;
			// Reverse is sent before Play so the path object gets the direction change before it
			// starts playing.
			WinePath1.SendMessage("Reverse");
			WinePath1.SendMessage("Play");
			Back.instance.scene = 0;
			WineNav1.SetActive(true);
		} else if (Back.instance.sceneBack == 2) {
			Back.instance.sceneBack = 0;
			BarrelPath2.SendMessage("Reverse");
			BarrelPath2.SendMessage("Play");
			Back.instance.scene = 0;
			BarrelNav2.SetActive(true);
			
		} else if (Back.instance.sceneBack == 3) {
			Back.instance.sceneBack = 0;
			DoorPath3.SendMessage("Reverse");
			DoorPath3.SendMessage("Play");
			Back.instance.scene = 0;
			DoorNav3.SetActive(true);
			
		}
	}
}

/*
 * Back controller for room 11. Awake publishes the instance the navigators use. Start saves 11 as
 * the current room. GoBack returns from view 1 or 2 to the main view by reversing that view's
 * path.
 */
using UnityEngine;

public class Cat11BackController : MonoBehaviour {
	
	public static Cat11BackController instance {get; private set;}
	
	void Awake() {
		instance = this;
	}
	
	public GameObject BarrelPath1 , TablePath2;
	public GameObject BarrelNav1 , TableNav2;

	// Use this for initialization
	void Start () {
		Inventory.instance.TitletoGame();
		Back.instance.room = 11;
		ES2.Save(Back.instance.room, "catacombssave.sav?tag=room");
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	/// <summary>
	/// sceneBack is cleared to 0 first, so a repeated call does nothing until a view sets it again.
	/// Values other than 1 or 2 are ignored.
	/// </summary>
	public void GoBack () {
		if (Back.instance.sceneBack == 1) {
			Back.instance.sceneBack = 0;
			BarrelPath1.SendMessage ("Reverse"); 
			BarrelPath1.SendMessage ("Play"); 
			Back.instance.scene = 0;
			BarrelNav1.SetActive (true);
		}else if (Back.instance.sceneBack == 2) {
			Back.instance.sceneBack = 0;
			TablePath2.SendMessage ("Reverse"); 
			TablePath2.SendMessage ("Play"); 
			Back.instance.scene = 0;
			TableNav2.SetActive (true);
		}
	}
}

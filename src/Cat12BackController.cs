/*
 * Back controller for room 12. Awake publishes the instance, and Start saves 12 as the current
 * room. GoBack reverses the path of the view named by sceneBack and sets the view it returns to.
 * Views 1 returns to view 0; views 2 to 4 return to view 1; views 5 to 7 return to view 4; view 8
 * returns to view 3. Where a navigator is listed, GoBack re-enables the one for the view being
 * left.
 */
using UnityEngine;

public class Cat12BackController : MonoBehaviour {
	
	public static Cat12BackController instance {get; private set;}
	
	void Awake() {
		instance = this;
	}
	
	public GameObject GatePath1 , GravePath2 , SmallTombPath3 , LargeTombPath4 , TombDoorPath5 , DirtBarrelPath6 , WellPath7 , SmallTombRoofPath8;
	public GameObject GateNav1 , GraveNav2 , SmallTombNav3 , LargeTombNav4 , TombDoorNav5 , DirtBarrelNav6 , WellNav7 , SmallTombRoofNav8;
	/// <summary>
	/// GoBack hides GraveTrigger when leaving view 2 and WagonTrigger when leaving view 3; it does
	/// not change WellRockTrigger or WellRopeTrigger.
	/// </summary>
	public GameObject GraveTrigger , WagonTrigger , WellRockTrigger , WellRopeTrigger;
	
	// Use this for initialization
	void Start () {
		Inventory.instance.TitletoGame();
		Back.instance.room = 12;
		ES2.Save(Back.instance.room, "catacombssave.sav?tag=room");
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void GoBack () {
		// Each branch clears sceneBack first, so only one return runs per request. For example,
		// sceneBack 6 reverses DirtBarrelPath6, sets scene to 4 and shows DirtBarrelNav6 again.
		if (Back.instance.sceneBack == 1) {
			Back.instance.sceneBack = 0;
			GatePath1.SendMessage ("Reverse"); 
			GatePath1.SendMessage ("Play"); 
			Back.instance.scene = 0;

		} else if (Back.instance.sceneBack == 2) {
			Back.instance.sceneBack = 0;
			GravePath2.SendMessage ("Reverse"); 
			GravePath2.SendMessage ("Play"); 
			Back.instance.scene = 1;
			GraveTrigger.SetActive(false);
			GraveNav2.SetActive (true);

		} else if (Back.instance.sceneBack == 3) {
			Back.instance.sceneBack = 0;
			SmallTombPath3.SendMessage ("Reverse"); 
			SmallTombPath3.SendMessage ("Play"); 
			Back.instance.scene = 1;
			SmallTombNav3.SetActive (true);
			WagonTrigger.SetActive(false);

		} else if (Back.instance.sceneBack == 4) {
			Back.instance.sceneBack = 0;
			LargeTombPath4.SendMessage ("Reverse"); 
			LargeTombPath4.SendMessage ("Play"); 
			Back.instance.scene = 1;
			LargeTombNav4.SetActive (true);

		} else if (Back.instance.sceneBack == 5) {
			Back.instance.sceneBack = 0;
			TombDoorPath5.SendMessage ("Reverse"); 
			TombDoorPath5.SendMessage ("Play"); 
			Back.instance.scene = 4;

		} else if (Back.instance.sceneBack == 6) {
			Back.instance.sceneBack = 0;
			DirtBarrelPath6.SendMessage ("Reverse"); 
			DirtBarrelPath6.SendMessage ("Play"); 
			Back.instance.scene = 4;
			DirtBarrelNav6.SetActive (true);

		} else if (Back.instance.sceneBack == 7) {
			Back.instance.sceneBack = 0;
			WellPath7.SendMessage ("Reverse"); 
			WellPath7.SendMessage ("Play"); 
			Back.instance.scene = 4;
			WellNav7.SetActive (true);

		} else if (Back.instance.sceneBack == 8) {
			Back.instance.sceneBack = 0;
			SmallTombRoofPath8.SendMessage ("Reverse"); 
			SmallTombRoofPath8.SendMessage ("Play"); 
			Back.instance.scene = 3;
			SmallTombRoofNav8.SetActive (true);
		} 
	}
}

using UnityEngine;

/// <summary>
/// Room 16 singleton: three views (dragon 1, statue 2, table 3) and their hotspots.
/// </summary>
public class Cat16BackController : MonoBehaviour {
	
	public static Cat16BackController instance{ get; private set; }
	
	public GameObject DragonPath1;
	public GameObject StatuePath2;
	public GameObject TablePath3;

	public GameObject DragonNav1;
	public GameObject StatueNav2;
	public GameObject TableNav3;

	
	void Awake () {
		instance = this;
	}
	
	// Use this for initialization
	void Start () {
		
		// Reset menu color
		Inventory.instance.TitletoGame();

		// Update our scene position
		Back.instance.room = 16;
		// The current room is saved on every entry so loading resumes here.
		ES2.Save(Back.instance.room, "catacombssave.sav?tag=room");
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	// Reverse back paths
	public void GoBack () {
		
		// sceneBack picks which path to reverse; values outside 1 to 3 do nothing.
		if(Back.instance.sceneBack == 1) {		// From Dragon

			// Play back animations
			Back.instance.sceneBack = 0;		// Reset back scene to 0
			// Reverse before Play so the camera returns to the overview.
			DragonPath1.SendMessage("Reverse");
			DragonPath1.SendMessage("Play");
			Back.instance.scene = 0;

			// Renable Nav to be usable again
			DragonNav1.SetActive(true);
			
		} else if(Back.instance.sceneBack == 2) {		// From Statue
			
			// Play back animations
			Back.instance.sceneBack = 0;		// Reset back scene to 0
			StatuePath2.SendMessage("Reverse");
			StatuePath2.SendMessage("Play");
			Back.instance.scene = 0;
			
			// Reset Nav to be usable again
			StatueNav2.SetActive(true);

		} else if(Back.instance.sceneBack == 3) {		// From Table
			
			// Play back animations
			Back.instance.sceneBack = 0;		// Reset back scene to 0
			// Leaving the table view returns scene to 0, which also disables the note hotspots.
			TablePath3.SendMessage("Reverse");
			TablePath3.SendMessage("Play");
			Back.instance.scene = 0;
			
			// Reset Nav to be usable again
			TableNav3.SetActive(true);

		}
	}
}

using UnityEngine;

/// <summary>
/// Room 17 singleton: coffin 1, statue 2 and door 3 views with their hotspots.
/// </summary>
public class Cat17BackController : MonoBehaviour {
	
	public static Cat17BackController instance{ get; private set; }
	
	public GameObject CoffinPath1;
	public GameObject StatuePath2;
	public GameObject DoorPath3;
	
	public GameObject CoffinNav1;
	public GameObject StatueNav2;
	public GameObject DoorNav3;
	
	void Awake () {
		instance = this;
	}
	
	// Use this for initialization
	void Start () {
		
		// Reset menu color
		Inventory.instance.TitletoGame();
		
		// Update our scene position
		Back.instance.room = 17;
		// The current room is saved on every entry so loading resumes here.
		ES2.Save(Back.instance.room, "catacombssave.sav?tag=room");
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	// Reverse back paths
	public void GoBack () {
		
		// sceneBack picks which path to reverse; values outside 1 to 3 do nothing.
		if(Back.instance.sceneBack == 1) {		// From Coffin
			
			// Play back animations
			Back.instance.sceneBack = 0;		// Reset back scene to 0
			// Reverse before Play so the camera returns to the overview.
			CoffinPath1.SendMessage("Reverse");
			CoffinPath1.SendMessage("Play");
			Back.instance.scene = 0;
			
			// Renable Nav to be usable again
			CoffinNav1.SetActive(true);
			
		} else if(Back.instance.sceneBack == 2) {		// From Statue
			
			// Play back animations
			Back.instance.sceneBack = 0;		// Reset back scene to 0
			StatuePath2.SendMessage("Reverse");
			StatuePath2.SendMessage("Play");
			Back.instance.scene = 0;
			
			// Reset Nav to be usable again
			StatueNav2.SetActive(true);
			
		} else if(Back.instance.sceneBack == 3) {		// From Door
			
			// Play back animations
			Back.instance.sceneBack = 0;		// Reset back scene to 0
			DoorPath3.SendMessage("Reverse");
			DoorPath3.SendMessage("Play");
			Back.instance.scene = 0;
			
			// Reset Nav to be usable again
			DoorNav3.SetActive(true);
			
		}
	}
}

using UnityEngine;

/// <summary>
/// Room 15 singleton holding the camera paths and navigation hotspots that GoBack restores.
/// </summary>
public class Cat15BackController : MonoBehaviour {

	public static Cat15BackController instance{ get; private set; }

	public GameObject LeftDoorPath1;
	public GameObject StatuePath2;

	public GameObject LeftDoorNav1;
	public GameObject StatueNav2;

	void Awake () {
		instance = this;
	}
	
	// Use this for initialization
	void Start () {

		// Reset menu color
		Inventory.instance.TitletoGame();

		// Update our scene position
		Back.instance.room = 15;
		// The current room is saved on every entry so loading resumes here.
		ES2.Save(Back.instance.room, "catacombssave.sav?tag=room");
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	// Reverse back paths
	public void GoBack () {
		
		// sceneBack 1 is the left door view and 2 the statue view; other values do nothing.
		if(Back.instance.sceneBack == 1) {		// From Left Door

			// Play back animations
			Back.instance.sceneBack = 0;		// Reset back scene to 0
			// Reverse before Play so the path animates back to the overview.
			LeftDoorPath1.SendMessage("Reverse");
			LeftDoorPath1.SendMessage("Play");
			Back.instance.scene = 0;

			
		} else if(Back.instance.sceneBack == 2) {		// From Statue

			// Play back animations
			Back.instance.sceneBack = 0;		// Reset back scene to 0
			StatuePath2.SendMessage("Reverse");
			StatuePath2.SendMessage("Play");
			Back.instance.scene = 0;

			// Reset Nav to be usable again
			StatueNav2.SetActive(true);
			
		}
	}
}

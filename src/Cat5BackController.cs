/*
 * Sets up the room 5 view. Awake publishes the single instance that the navigation scripts use to
 * reach the shared path, navigation and trigger objects. Start saves room 5 as the current room.
 */
using UnityEngine;

public class Cat5BackController : MonoBehaviour {

	public static Cat5BackController instance {get; private set;}

	void Awake () {
		instance = this;
	}
    
    void Start () {
		Inventory.instance.TitletoGame();
		Back.instance.room = 5;
        ES2.Save(Back.instance.room, "catacombssave.sav?tag=room");
	}
    
    void Update () {	
        
    }

    public GameObject PegPath1;
    public GameObject RockPath2;
    public GameObject DoorExitPath3;

    public GameObject PegNav1;
    public GameObject RockNav2;
    public GameObject DoorExitNav3;

    public GameObject PegTrigger;
    public GameObject ChestTrigger;
    public GameObject RockTrigger;

    /// <summary>
    /// sceneBack 1 returns from the peg view and 2 from the rock view; each reverses its path back
    /// to scene 0, restores that view's navigation object and clears sceneBack. Any other value
    /// does nothing.
    /// </summary>
    public void GoBack() {
		if (Back.instance.sceneBack == 1) {              
			Back.instance.sceneBack = 0;
			PegPath1.SendMessage("Reverse");
            PegPath1.SendMessage("Play");
			Back.instance.scene = 0;
			PegNav1.SetActive(true);
        	PegTrigger.SetActive(false);
        	ChestTrigger.SetActive(false);
		} else if (Back.instance.sceneBack == 2) {
            Back.instance.sceneBack = 0;
            RockPath2.SendMessage("Reverse");
            RockPath2.SendMessage("Play");
			Back.instance.scene = 0;
            RockTrigger.SetActive(false);
            RockNav2.SetActive(true);
		} 
	}

}

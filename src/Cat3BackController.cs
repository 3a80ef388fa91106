/*
 * Coordinates the room 3 camera in the same way as the room 2 controller. Start records room 3 in
 * the save file and hides the ladder and crates colliders. GoBack undoes the camera path named by
 * sceneBack: it clears sceneBack, sets scene to the view returned to, and restores the navigation
 * and trigger colliders. Paths 1 to 3 and 7 to 10 return to the main view, 4 and 5 return to the
 * door view (scene 3), and 6 returns to scene 4.
 */
using UnityEngine;

public class Cat3BackController : MonoBehaviour {

	public GameObject starboxPath1;
	public GameObject griffonsPath2;
	public GameObject doorPath3;
	public GameObject ladderPath4;
	public GameObject cratesPath5;
	public GameObject topLadderPath6;
	public GameObject starRevealedReversePath7;
	public GameObject starRevealedPath8;
	public GameObject GriffonReversePath9;
	public GameObject GriffonRevealedPath10;
	
	public GameObject starboxNav;
	public GameObject griffonsNav;
	public GameObject doorNav;
	public GameObject ladderNav;
	public GameObject cratesNav;
	public GameObject DoorExitNav;
	
	public GameObject starTrigger;
	public GameObject griffonsTrigger;
	
	public static Cat3BackController instance {get; private set;}
	
	void Awake () {
		instance = this;
	}
	
	void Start () {
		Inventory.instance.TitletoGame();
		Back.instance.room = 3;
		ES2.Save(Back.instance.room, "catacombssave.sav?tag=room");
		
		// The ladder and crates colliders belong to the door view and start hidden until the
		// player reaches it.
		ladderNav.SetActive(false);
		cratesNav.SetActive(false);
	}

	void Update () {
	
	}
	
	public void GoBack(){
		if(Back.instance.sceneBack == 1){
			Back.instance.sceneBack = 0;
			starboxPath1.SendMessage("Reverse");
			starboxPath1.SendMessage("Play");
			Back.instance.scene = 0;
			
			// Leaving any star box view (paths 1, 7 and 8) turns the star trigger off and the box
			// navigation collider back on.
			starTrigger.SetActive(false);
			starboxNav.SetActive(true);
		}
		
		else if(Back.instance.sceneBack == 2){
			Back.instance.sceneBack = 0;
			griffonsPath2.SendMessage("Reverse");
			griffonsPath2.SendMessage("Play");
			Back.instance.scene = 0;
			griffonsNav.SetActive(true);
		}
		
		else if(Back.instance.sceneBack == 3){
			Back.instance.sceneBack = 0;
			doorPath3.SendMessage("Reverse");
			doorPath3.SendMessage("Play");
			Back.instance.scene = 0;
			// Leaving the door view hides every collider that belongs to it and its sub-views,
			// including the exit.
			doorNav.SetActive(true);
			ladderNav.SetActive(false);
			cratesNav.SetActive(false);
			DoorExitNav.SetActive(false);
		}
		
		else if(Back.instance.sceneBack == 4){
			Back.instance.sceneBack = 0;
			ladderPath4.SendMessage("Reverse");
			ladderPath4.SendMessage("Play");
			Back.instance.scene = 3;
			ladderNav.SetActive(true);
			DoorExitNav.SetActive(true);
		}
		
		else if(Back.instance.sceneBack == 5){
			Back.instance.sceneBack = 0;
			cratesPath5.SendMessage("Reverse");
			cratesPath5.SendMessage("Play");
			Back.instance.scene = 3;
			cratesNav.SetActive(true);
			DoorExitNav.SetActive(true);
		}
		
		else if(Back.instance.sceneBack == 6){
			Back.instance.sceneBack = 0;
			topLadderPath6.SendMessage("Reverse");
			topLadderPath6.SendMessage("Play");
			Back.instance.scene = 4;
			
			// Only the return from the ladder top plays this object's AudioSource.
			GetComponent<AudioSource>().Play();
		}
		
		else if(Back.instance.sceneBack == 7){
			Back.instance.sceneBack = 0;
			// Paths 7 and 9 get only Play, without Reverse, unlike the other branches.
			starRevealedReversePath7.SendMessage("Play");
			Back.instance.scene = 0;
			
			starTrigger.SetActive(false);
			starboxNav.SetActive(true);
		}
		
		else if(Back.instance.sceneBack == 8){
			Back.instance.sceneBack = 0;
			starRevealedPath8.SendMessage("Reverse");
			starRevealedPath8.SendMessage("Play");
			Back.instance.scene = 0;
			
			starTrigger.SetActive(false);
			starboxNav.SetActive(true);
		}
		
		else if(Back.instance.sceneBack == 9){
			Back.instance.sceneBack = 0;
			GriffonReversePath9.SendMessage("Play");
			Back.instance.scene = 0;
			
			// Leaving either griffon view (paths 9 and 10) turns the griffon trigger off and its
			// navigation collider back on.
			griffonsTrigger.SetActive(false);
			griffonsNav.SetActive(true);
		}
		
		else if(Back.instance.sceneBack == 10){
			Back.instance.sceneBack = 0;
			GriffonRevealedPath10.SendMessage("Reverse");
			GriffonRevealedPath10.SendMessage("Play");
			Back.instance.scene = 0;
			
			griffonsTrigger.SetActive(false);
			griffonsNav.SetActive(true);
		}
	}
}

using UnityEngine;

/// <summary>
/// Leaves through the unlocked door from the door view: the stairs story room first, otherwise
/// catacombs12.
/// </summary>
public class Cat17DoorExitNav : MonoBehaviour {
	
	public GameObject PathObject;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown () {
		
		// Requires the door view (scene 3) and an unlocked door.
		if(Back.instance.transition == false && Back.instance.scene == 3 && Globals.instance.Cat17DoorUnlocked == true) {
			
			// Check if Door Story has played, if it hasn't go to first change scene
			if(Globals.instance.catStairsUpStoryPlayed == true) {
				// No delay here, unlike the room 15 doors; the fade starts with the path.
				PathObject.SendMessage("Play");
				ChangeScene();
			} else if(Globals.instance.catStairsUpStoryPlayed == false) {
				PathObject.SendMessage("Play");
				ChangeSceneUpStairs();
			}
		}
	}
	
	/// <summary>
	/// The story-active flag is set in memory only and not saved here.
	/// </summary>
	void ChangeSceneUpStairs() {
		
		// Set Door Story as active 
		Globals.instance.catStairsUpStoryActive = true;
		
		// Update our scene position
		Back.instance.scene = 0;
		
		// Fade into next scene
		FadeScreen.instance.fadeLevel = "catupstairs";
		FadeScreen.instance.StartFade();
		
	}
	
	void ChangeScene() {
		
		// Update our scene position
		Back.instance.scene = 0;
		
		// Fade into next scene
		FadeScreen.instance.fadeLevel = "catacombs12";
		FadeScreen.instance.StartFade();
		
	}
}

using UnityEngine;

public class onStartCorridor : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if (Globals.instance.catCorridorStoryActive)
		{
			// Cat3DoorExitNav flags the corridor story before loading this scene; its position
			// begins at 1.
			Inventory.instance.GametoIntro();
			Globals.instance.catCorridorStart = true;
			Globals.instance.corridorPos = 1;
			Globals.instance.storyActive = true;
		}
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

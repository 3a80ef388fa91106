using UnityEngine;

/// <summary>
/// Starts the outside story the first time the room loads and locks input while it runs.
/// </summary>
public class onStartCat12 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if (!Globals.instance.catTOutsideStoryPlayed) {
			Globals.instance.catTOutsideStoryActive = true;
			Inventory.instance.GametoIntro();
			Back.instance.transition = true;
		}

		// Also runs when the story was already active from an earlier load, resetting it to its
		// first position.
		if (Globals.instance.catTOutsideStoryActive) {
			Globals.instance.catTOutsideStart = true;
			Globals.instance.tOutsidePos = 1;
			Globals.instance.storyActive = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
	}
}

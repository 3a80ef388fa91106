using UnityEngine;

public class onStartStairsUp : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if (Globals.instance.catStairsUpStoryActive)
		{
			 // Runs only on scene start when the upward stairs story was flagged active; its
			 // position begins at 1.
			 Inventory.instance.GametoIntro();
			Globals.instance.catStairsUpStart = true;
			Globals.instance.stairsUpPos = 1;
			Globals.instance.storyActive = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

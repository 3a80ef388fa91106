using UnityEngine;

public class onStartBottles : MonoBehaviour {

	// Use this for initialization
	void Start () {
			if (Globals.instance.catBottlesStoryActive)
			{
			 	// Runs only on scene start and only if this story was flagged active beforehand.
			 	Inventory.instance.GametoIntro();
				Globals.instance.catBottlesStart = true;
				// The sequence begins at position 1.
				Globals.instance.bottlesPos = 1;
				Globals.instance.storyActive = true;
			}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

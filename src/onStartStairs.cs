using UnityEngine;

public class onStartStairs : MonoBehaviour {

	// Use this for initialization
	void Start () {
		if (Globals.instance.catStairsStoryActive)
		{

			 // Runs only on scene start when the stairs story was flagged active; its position
			 // begins at 1.
			 Inventory.instance.GametoIntro();
			Globals.instance.catStairsStart = true;
			Globals.instance.stairsPos = 1;
			Globals.instance.storyActive = true;
		}
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

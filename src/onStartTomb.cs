using UnityEngine;

/// <summary>
/// Starts the tomb story each time the tomb is entered.
/// </summary>
public class onStartTomb : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Globals.instance.catTInsideStoryActive = true;
		Inventory.instance.GametoIntro();
		Globals.instance.catTInsideStart = true;
		Globals.instance.tInsidePos = 1;
		Globals.instance.storyActive = true;
	}
	
	// Update is called once per frame
	void Update () {
	}
}

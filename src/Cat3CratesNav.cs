/*
 * Handles a click on the crates target in view state 3. It sends Play to PathObject, preceded by
 * Reverse on every click after the first. It then sets Back.instance.scene to 5 and hides the
 * door-exit and crates click targets.
 */
using UnityEngine;

public class Cat3CratesNav : MonoBehaviour {

	private bool playedOnce;

	public GameObject PathObject;
	// Use this for initialization
	void Awake ()
	{
	}

	void Start () {
	}
	
	// Update is called once per frame
	void Update () {	
	}

	void OnMouseDown()
	{
		// Clicks are ignored while a transition is running or in any scene state other than 3.
		if(Back.instance.transition == false && Back.instance.scene == 3)
		{
			if(playedOnce == false)
			{
				//Play forward
				PathObject.SendMessage("Play");
				Back.instance.scene = 5;
				playedOnce = true;
				Cat3BackController.instance.DoorExitNav.SetActive(false);
				Cat3BackController.instance.cratesNav.SetActive(false);
			}
			
			else if(playedOnce == true)
			{
				//Play in reverse
				PathObject.SendMessage("Reverse");
				
				//Play forward
				PathObject.SendMessage("Play");
				Back.instance.scene = 5;
				Cat3BackController.instance.DoorExitNav.SetActive(false);
				Cat3BackController.instance.cratesNav.SetActive(false);
			}
		}
	}
}

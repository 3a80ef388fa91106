/*
 * Moves the view from scene state 0 to state 3 on click. It sends Play to PathObject, with Reverse
 * first on repeat clicks. It then hides doorNav and shows the ladder, crates and door-exit click
 * targets, which respond in state 3.
 */
using UnityEngine;

public class Cat3DoorNav : MonoBehaviour {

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
		if(Back.instance.transition == false && Back.instance.scene == 0)
		{
			// playedOnce belongs to this component instance. After the first click, each later
			// click sends Reverse before Play.
			if(playedOnce == false)
			{
				//Play forward
				PathObject.SendMessage("Play");
				Back.instance.scene = 3;
				playedOnce = true;
				Cat3BackController.instance.doorNav.SetActive(false);
				Cat3BackController.instance.ladderNav.SetActive(true);
				Cat3BackController.instance.cratesNav.SetActive(true);
				Cat3BackController.instance.DoorExitNav.SetActive(true);
			}
			
			else if(playedOnce == true)
			{
				//Play in reverse
				PathObject.SendMessage("Reverse");
				
				//Play forward
				PathObject.SendMessage("Play");
				Back.instance.scene = 3;
				Cat3BackController.instance.doorNav.SetActive(false);
				Cat3BackController.instance.ladderNav.SetActive(true);
				Cat3BackController.instance.cratesNav.SetActive(true);
				Cat3BackController.instance.DoorExitNav.SetActive(true);
			}
		}
	}
}

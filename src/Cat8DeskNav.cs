/*
 * Moves the view from scene 0 to scene 1 along a path on click and hides DeskNav1. The first click
 * only plays the path; later ones send Reverse, then Play.
 */
using UnityEngine;

public class Cat8DeskNav : MonoBehaviour {

	bool playedOnce;
	
	public GameObject PathObject;
	
	// Use this for initialization
	void Awake () {
		
	}
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown()
	{
		if (Back.instance.transition == false) 
		{
			// Only scene 0 reacts, so clicks while in scene 1 are ignored.
			if(Back.instance.scene == 0)
			{
				if(playedOnce == false)
				{
					PathObject.SendMessage("Play");
					Back.instance.scene = 1;
					playedOnce = true;
					Cat8BackController.instance.DeskNav1.SetActive(false); 

				}
				else if(playedOnce == true)
				{
					PathObject.SendMessage("Reverse");
					PathObject.SendMessage("Play");
					Back.instance.scene = 1;
					Cat8BackController.instance.DeskNav1.SetActive(false); 
				}
			}
		}
		
		
		
	}
}

/*
 * Moves the view from scene state 0 to the star box. Before the star is placed it uses PathObject
 * into state 1; afterwards it uses PathTwoObject into state 8. Either way it enables starTrigger
 * and hides starboxNav.
 */
using UnityEngine;

public class Cat3StarboxNav : MonoBehaviour {

	/// <summary>
	/// One first-play flag per path. A path's first use sends only Play; later uses send Reverse
	/// then Play.
	/// </summary>
	private bool playedOnce;
	private bool playedOnceTwo;

	public GameObject PathObject;
	public GameObject PathTwoObject;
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
			// Cat3StarTrigger sets cat3StarPlaced when it moves the box, and from then on the
			// second path is used.
			if(Globals.instance.cat3StarPlaced == false)
			{
				if(playedOnce == false)
				{
					//Play forward
					PathObject.SendMessage("Play");
					Back.instance.scene = 1;
					playedOnce = true;
					Cat3BackController.instance.starTrigger.SetActive(true);
					Cat3BackController.instance.starboxNav.SetActive(false);
				}
				
				else if(playedOnce == true)
				{
					//Play in reverse
					PathObject.SendMessage("Reverse");
					
					//Play forward
					PathObject.SendMessage("Play");
					Back.instance.scene = 1;
					Cat3BackController.instance.starTrigger.SetActive(true);
					Cat3BackController.instance.starboxNav.SetActive(false);
				}
			}
			
			else if(Globals.instance.cat3StarPlaced == true)
			{
				if(playedOnceTwo == false)
				{
					//Play forward
					PathTwoObject.SendMessage("Play");
					Back.instance.scene = 8;
					playedOnceTwo = true;
					Cat3BackController.instance.starTrigger.SetActive(true);
					Cat3BackController.instance.starboxNav.SetActive(false);
				}
				
				else if(playedOnceTwo == true)
				{
					//Play in reverse
					PathTwoObject.SendMessage("Reverse");
					
					//Play forward
					PathTwoObject.SendMessage("Play");
					Back.instance.scene = 8;
					Cat3BackController.instance.starTrigger.SetActive(true);
					Cat3BackController.instance.starboxNav.SetActive(false);
				}
			}
		}
	}
}

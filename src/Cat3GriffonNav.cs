/*
 * Moves the view from scene state 0 to the griffon statues, picking one of two paths by whether
 * the gem has been placed. PathObject leads to state 2, where Cat3GriffonTrigger accepts clicks,
 * and PathObjectTwo leads to state 10. Both branches enable griffonsTrigger and hide griffonsNav.
 */
using UnityEngine;

public class Cat3GriffonNav : MonoBehaviour {

	/// <summary>
	/// Each path keeps its own first-play flag. A path's first use sends only Play; later uses send
	/// Reverse then Play.
	/// </summary>
	private bool playedOnce;
	private bool playedOnceTwo;

	public GameObject PathObject;
	public GameObject PathObjectTwo;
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
			// Cat3GriffonTrigger saves cat3GemPlaced when it moves the griffons, and from then on
			// the second path is used.
			if(Globals.instance.cat3GemPlaced == false)
			{
				if(playedOnce == false)
				{
					//Play forward
					PathObject.SendMessage("Play");
					Back.instance.scene = 2;
					playedOnce = true;
					Cat3BackController.instance.griffonsTrigger.SetActive(true);
					Cat3BackController.instance.griffonsNav.SetActive(false);
				}
				
				else if(playedOnce == true)
				{
					//Play in reverse
					PathObject.SendMessage("Reverse");
					
					//Play forward
					PathObject.SendMessage("Play");
					Back.instance.scene = 2;
					Cat3BackController.instance.griffonsTrigger.SetActive(true);
					Cat3BackController.instance.griffonsNav.SetActive(false);
				}
			}
			
			else if(Globals.instance.cat3GemPlaced == true)
			{
				if(playedOnceTwo == false)
				{
					//Play forward
					PathObjectTwo.SendMessage("Play");
					Back.instance.scene = 10;
					playedOnceTwo = true;
					Cat3BackController.instance.griffonsTrigger.SetActive(true);
					Cat3BackController.instance.griffonsNav.SetActive(false);
				}
				
				else if(playedOnceTwo == true)
				{
					//Play in reverse
					PathObjectTwo.SendMessage("Reverse");
					
					//Play forward
					PathObjectTwo.SendMessage("Play");
					Back.instance.scene = 10;;
					Cat3BackController.instance.griffonsTrigger.SetActive(true);
					Cat3BackController.instance.griffonsNav.SetActive(false);
				}
			}
		}
	}
}

/*
 * A click in view 0 plays the boat camera path, enters view 2 and enables the boat trigger. On
 * every click after the first, the path is sent Reverse before Play.
 */
using UnityEngine;

public class Cat10BoatNav : MonoBehaviour
{
	bool playedOnce;
		
	public GameObject PathObject;

	void Start()
	{

	}

	void Update()
	{

	}

	void OnMouseDown()
	{
		if (Back.instance.transition == false && Back.instance.scene == 0) 
		{
			if (playedOnce == false) 
			{
				PathObject.SendMessage ("Play");
				Back.instance.scene = 2;
				playedOnce = true;
				Cat10BackController.instance.BoatTrigger.SetActive (true);
			} 
			else if (playedOnce == true) 
			{
				PathObject.SendMessage ("Reverse");
				PathObject.SendMessage ("Play");
				Back.instance.scene = 2;
				Cat10BackController.instance.BoatTrigger.SetActive (true);
			}
		}
	}
}

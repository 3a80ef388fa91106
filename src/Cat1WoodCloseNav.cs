/*
 * A click in view 1, while the wood is still unburnt, plays the wood camera path, enters view 7,
 * enables the wood trigger and hides the nav object. Once the wood is burnt, this close-up can't
 * be entered. On visits after the first, the path is sent Reverse before Play.
 */
using UnityEngine;

public class Cat1WoodCloseNav : MonoBehaviour
{
	bool playedOnce;

	public GameObject PathObject;

	void Awake()
	{

	}

	void Start()
	{

	}

	void Update()
	{

	}

	void OnMouseDown()
	{
		if (Back.instance.transition == false && Globals.instance.cat1WoodBurnt == false && Back.instance.scene == 1) 
		{
			if (playedOnce == false) 
			{
				PathObject.SendMessage ("Play");
				Back.instance.scene = 7;
				playedOnce = true;
				Cat1BackController.instance.woodTrigger.SetActive (true);
				Cat1BackController.instance.woodCloseNav.SetActive (false);
			} 
			else if (playedOnce == true) 
			{
				PathObject.SendMessage ("Reverse");
				PathObject.SendMessage ("Play");
				Back.instance.scene = 7;
				Cat1BackController.instance.woodTrigger.SetActive (true);
				Cat1BackController.instance.woodCloseNav.SetActive (false);
			}
		}
	}
}

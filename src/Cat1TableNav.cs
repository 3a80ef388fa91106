/*
 * A click in view 0 plays the table camera path, enters view 2 and hides the table nav object. On
 * visits after the first, the path is sent Reverse before Play.
 */
using UnityEngine;

public class Cat1TableNav : MonoBehaviour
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
		if (Back.instance.transition == false && Back.instance.scene == 0) 
		{
			if (playedOnce == false) 
			{
				PathObject.SendMessage ("Play");
				Back.instance.scene = 2;
				playedOnce = true;
				Cat1BackController.instance.tableNav.SetActive (false);
			} 
			else if (playedOnce == true) 
			{
				PathObject.SendMessage ("Reverse");
				PathObject.SendMessage ("Play");
				Back.instance.scene = 2;
				Cat1BackController.instance.tableNav.SetActive (false);
			}
		}
	}
}

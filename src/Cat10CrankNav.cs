/*
 * A click in view 3 plays the crank camera path, enters view 6, enables the crank trigger, and
 * hides CrankNav6 until GoBack code 6 shows it again. On visits after the first, the path gets
 * Reverse before Play.
 */
using UnityEngine;

public class Cat10CrankNav : MonoBehaviour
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
		if (Back.instance.transition == false && Back.instance.scene == 3) 
		{
			if (playedOnce == false) 
			{
				PathObject.SendMessage ("Play");
				Back.instance.scene = 6;
				playedOnce = true;
				Cat10BackController.instance.CrankTrigger.SetActive (true);
				Cat10BackController.instance.CrankNav6.SetActive (false);
			} 
			else if (playedOnce == true) 
			{
				PathObject.SendMessage ("Reverse");
				PathObject.SendMessage ("Play");
				Back.instance.scene = 6;
				Cat10BackController.instance.CrankTrigger.SetActive (true);
				Cat10BackController.instance.CrankNav6.SetActive (false);
			}
		}
	}
}

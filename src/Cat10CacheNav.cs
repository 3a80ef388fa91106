/*
 * A click in view 3 plays the cache camera path, enters view 5, enables the pipe and cache
 * triggers, and hides CacheNav5 until GoBack code 5 shows it again. On visits after the first, the
 * path is sent Reverse before Play.
 */
using UnityEngine;

public class Cat10CacheNav : MonoBehaviour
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
				Back.instance.scene = 5;
				playedOnce = true;
				Cat10BackController.instance.PipeTrigger.SetActive (true);
				Cat10BackController.instance.CacheNav5.SetActive (false);
				Cat10BackController.instance.CacheTrigger.SetActive (true);
			} 
			else if (playedOnce == true) 
			{
				PathObject.SendMessage ("Reverse");
				PathObject.SendMessage ("Play");
				Back.instance.scene = 5;
				Cat10BackController.instance.PipeTrigger.SetActive (true);
				Cat10BackController.instance.CacheNav5.SetActive (false);
				Cat10BackController.instance.CacheTrigger.SetActive (true);
			}
		}
	}
}

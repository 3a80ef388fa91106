/*
 * From the main view, a click plays the path to the stairs, switches to scene 3 (where the lever
 * and exit door respond) and hides the stairs nav object. Later clicks reverse the path before
 * playing it.
 */
using UnityEngine;

public class Cat14StairsNav : MonoBehaviour
{
	public GameObject PathObject;
	bool playedOnce = false;
	// Use this for initialization
	void Awake ()
	{
	}

	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	void OnMouseDown ()
	{
		if (!Back.instance.transition && Back.instance.scene == 0) {
			if (!playedOnce) {
				PathObject.SendMessage ("Play");
				Back.instance.scene = 3;
				playedOnce = true;
				Cat14BackController.instance.StairsNav3.SetActive (false);
			} else if (playedOnce) {
				PathObject.SendMessage ("Reverse");
				PathObject.SendMessage ("Play");
				Back.instance.scene = 3;
				Cat14BackController.instance.StairsNav3.SetActive (false);
			}
		}
	}
}

/*
 * From the main view (scene 0, no transition), a click plays the path to the blocks, sets scene 2
 * and hides the blocks nav object. After the first click, the path is reversed before playing.
 */
using UnityEngine;

public class Cat14BlocksNav : MonoBehaviour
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
				Back.instance.scene = 2;
				playedOnce = true;
				Cat14BackController.instance.BlocksNav2.SetActive (false);
			} else if (playedOnce) {
				PathObject.SendMessage ("Reverse");
				PathObject.SendMessage ("Play");
				Back.instance.scene = 2;
				Cat14BackController.instance.BlocksNav2.SetActive (false);
			}
		}
	}
}

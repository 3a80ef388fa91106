/*
 * From the main view (0), this plays a path to the table view (2) and hides its own navigator. The
 * first click plays the path, and later clicks send Reverse before Play.
 */
using UnityEngine;

public class Cat11TableNav : MonoBehaviour {
	
	private bool playedOnce;
	public GameObject PathObject;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown() {
		if (Back.instance.transition == false & Back.instance.scene == 0) {
			if (playedOnce == false) {
				PathObject.SendMessage("Play");
				Back.instance.scene = 2;
				playedOnce = true;
				Cat11BackController.instance.TableNav2.SetActive(false);
			} else if (playedOnce == true) {
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 2;
				Cat11BackController.instance.TableNav2.SetActive(false);
			}
		}
	}
}

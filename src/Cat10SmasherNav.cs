/*
 * From the main view (0), this plays a path to view 1 and enables the smasher trigger. The first
 * click plays the path, and later clicks send Reverse before Play.
 */
using UnityEngine;

public class Cat10SmasherNav : MonoBehaviour {
	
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
				Back.instance.scene = 1;
				playedOnce = true;
				Cat10BackController.instance.SmasherTrigger.SetActive(true);
			} else if (playedOnce == true) {
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 1;
				Cat10BackController.instance.SmasherTrigger.SetActive(true);
			}
		}
	}
}

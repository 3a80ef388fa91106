/*
 * From the room's main view (0), this plays a path to view 3. It then hides its own navigator and
 * enables the cache and crank navigators. The first click plays the path, and later clicks send
 * Reverse before Play, because playedOnce stays set on this component.
 */
using UnityEngine;

public class Cat10GapViewNav : MonoBehaviour {
	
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
				Back.instance.scene = 3;
				playedOnce = true;
				Cat10BackController.instance.GapViewNav3.SetActive(false);
				Cat10BackController.instance.CacheNav5.SetActive(true);
				Cat10BackController.instance.CrankNav6.SetActive(true);
			} else if (playedOnce == true) {
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 3;
				Cat10BackController.instance.GapViewNav3.SetActive(false);
				Cat10BackController.instance.CacheNav5.SetActive(true);
				Cat10BackController.instance.CrankNav6.SetActive(true);
			}
		}
	}
}

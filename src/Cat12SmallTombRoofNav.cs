/*
 * Once the cart has been moved, clicking moves the camera to view 8 along a path and hides the
 * SmallTombRoofNav8 hotspot. Before that, a click only shows a popup. The first trip plays the
 * path; later trips send Reverse and then Play.
 */
using UnityEngine;

public class Cat12SmallTombRoofNav : MonoBehaviour {

	bool playedOnce;
	
	public GameObject PathObject;

	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown() {

		// Unlike the other navigation scripts, this does not check the current view. Once
		// cat12CartMoved is saved, the click works from any view.
		if (Back.instance.transition == false && Globals.instance.cat12CartMoved) {
			
			if (playedOnce == false) { 
				PathObject.SendMessage("Play");
				Back.instance.scene = 8;
				playedOnce = true;
				
				Cat12BackController.instance.SmallTombRoofNav8.SetActive(false);
				
			} else if (playedOnce) {
				
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 8;
				
				Cat12BackController.instance.SmallTombRoofNav8.SetActive(false);
				
			}
			
		} else if (Globals.instance.cat12CartMoved == false) {
			PopupController.instance.popupLabel.text = "There's something on the roof of the tomb";
			PopupController.instance.EnablePopup();
		}
		
	}
	
	
	
}

using UnityEngine;

public class Cat14SymbolTrigger : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Only responds once the vase has been filled; before that, clicks here show nothing.
	/// </summary>
	void OnMouseDown () {
		// Check that we've filled the vase and make sure we are not fading into scene
		if(Back.instance.transition == false && Globals.instance.cat14VaseFilled == true) {
			// Tell popup a label
			PopupController.instance.popupLabel.text = "A symbol has been burned into the stone.";
			// Label text is set before enabling, so the popup shows this message rather than a
			// previous one.
			PopupController.instance.EnablePopup();



		}



		
	}

}

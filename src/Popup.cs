using UnityEngine;

public class Popup : MonoBehaviour
{

	private void Start ()
	{
		
	}
	
    private void Update ()
	{
		
	}

	private void OnMouseDown ()									//Function for when GameObject is clicked
	{
		// Clicks are ignored while a popup shows, so its text is not replaced mid-display.
		if (!PopupController.instance.popupActive) {			//Checks that no other popup is currently being shown
			// Text is set before EnablePopup so it is already in place when shown.
			PopupController.instance.popupLabel.text = "This is a box.";							//Change popup text according to GameObject
			PopupController.instance.EnablePopup ();											//Enable popup GameObject
		}
	}
}

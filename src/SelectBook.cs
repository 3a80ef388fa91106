using UnityEngine;

public class SelectBook : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the book a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.bookSelected) {
				Inventory.instance.bookSelected = false;
				Inventory.instance.BookSelectCheck ();
			} else if (!Inventory.instance.bookSelected) {
				// Other items are cleared before the book is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.bookSelected = true;
				Inventory.instance.BookSelectCheck ();
			}
			
			
		}

	
	

	
}
}

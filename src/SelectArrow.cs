using UnityEngine;

public class SelectArrow : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the arrow a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.arrowSelected) {
				Inventory.instance.arrowSelected = false;
				Inventory.instance.ArrowSelectCheck ();
			} else if (!Inventory.instance.arrowSelected) {
				// Other items are cleared before the arrow is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.arrowSelected = true;
				Inventory.instance.ArrowSelectCheck ();
			}
			
			
		}

	
	

	
}
}

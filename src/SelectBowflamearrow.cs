using UnityEngine;

public class SelectBowflamearrow : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the bowflamearrow a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.bowflamearrowSelected) {
				Inventory.instance.bowflamearrowSelected = false;
				Inventory.instance.BowflamearrowSelectCheck ();
			} else if (!Inventory.instance.bowflamearrowSelected) {
				// Other items are cleared before the bowflamearrow is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.bowflamearrowSelected = true;
				Inventory.instance.BowflamearrowSelectCheck ();
			}
			
			
		}

	
	

	
}
}

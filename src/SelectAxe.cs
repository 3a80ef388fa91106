using UnityEngine;

public class SelectAxe : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the axe a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.axeSelected) {
				Inventory.instance.axeSelected = false;
				Inventory.instance.AxeSelectCheck ();
			} else if (!Inventory.instance.axeSelected) {
				// Other items are cleared before the axe is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.axeSelected = true;
				Inventory.instance.AxeSelectCheck ();
			}
			
			
		}

	
	

	
}
}

using UnityEngine;

public class SelectPeg : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the peg a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.pegSelected) {
				Inventory.instance.pegSelected = false;
				Inventory.instance.PegSelectCheck ();
			} else if (!Inventory.instance.pegSelected) {
				// Other items are cleared before the peg is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.pegSelected = true;
				Inventory.instance.PegSelectCheck ();
			}
			
			
		}

	
	

	
}
}

using UnityEngine;

public class SelectGloves : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the gloves a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.glovesSelected) {
				Inventory.instance.glovesSelected = false;
				Inventory.instance.GlovesSelectCheck ();
			} else if (!Inventory.instance.glovesSelected) {
				// Other items are cleared before the gloves is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.glovesSelected = true;
				Inventory.instance.GlovesSelectCheck ();
			}
			
			
		}

	
	

	
}
}

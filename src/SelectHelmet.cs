using UnityEngine;

public class SelectHelmet : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the helmet a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.helmetSelected) {
				Inventory.instance.helmetSelected = false;
				Inventory.instance.HelmetSelectCheck ();
			} else if (!Inventory.instance.helmetSelected) {
				// Other items are cleared before the helmet is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.helmetSelected = true;
				Inventory.instance.HelmetSelectCheck ();
			}
			
			
		}

	
	

	
}
}

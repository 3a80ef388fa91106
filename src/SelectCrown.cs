using UnityEngine;

public class SelectCrown : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the crown a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.crownSelected) {
				Inventory.instance.crownSelected = false;
				Inventory.instance.CrownSelectCheck ();
			} else if (!Inventory.instance.crownSelected) {
				// Other items are cleared before the crown is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.crownSelected = true;
				Inventory.instance.CrownSelectCheck ();
			}
			
			
		}

	
	

	
}
}

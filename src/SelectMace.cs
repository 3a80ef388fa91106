using UnityEngine;

public class SelectMace : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the mace a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.maceSelected) {
				Inventory.instance.maceSelected = false;
				Inventory.instance.MaceSelectCheck ();
			} else if (!Inventory.instance.maceSelected) {
				// Other items are cleared before the mace is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.maceSelected = true;
				Inventory.instance.MaceSelectCheck ();
			}
			
			
		}

	
	

	
}
}

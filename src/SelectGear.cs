using UnityEngine;

public class SelectGear : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the gear a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.gearSelected) {
				Inventory.instance.gearSelected = false;
				Inventory.instance.GearSelectCheck ();
			} else if (!Inventory.instance.gearSelected) {
				// Other items are cleared before the gear is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.gearSelected = true;
				Inventory.instance.GearSelectCheck ();
			}
			
			
		}

	
	

	
}
}

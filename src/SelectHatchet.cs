using UnityEngine;

public class SelectHatchet : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the hatchet a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.hatchetSelected) {
				Inventory.instance.hatchetSelected = false;
				Inventory.instance.HatchetSelectCheck ();
			} else if (!Inventory.instance.hatchetSelected) {
				// Other items are cleared before the hatchet is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.hatchetSelected = true;
				Inventory.instance.HatchetSelectCheck ();
			}
			
			
		}

	
	

	
}
}

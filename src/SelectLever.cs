using UnityEngine;

public class SelectLever : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the lever a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.leverSelected) {
				Inventory.instance.leverSelected = false;
				Inventory.instance.LeverSelectCheck ();
			} else if (!Inventory.instance.leverSelected) {
				// Other items are cleared before the lever is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.leverSelected = true;
				Inventory.instance.LeverSelectCheck ();
			}
			
			
		}

	
	

	
}
}

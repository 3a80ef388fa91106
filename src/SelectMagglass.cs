using UnityEngine;

public class SelectMagglass : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the magglass a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.magglassSelected) {
				Inventory.instance.magglassSelected = false;
				Inventory.instance.MagglassSelectCheck ();
			} else if (!Inventory.instance.magglassSelected) {
				// Other items are cleared before the magglass is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.magglassSelected = true;
				Inventory.instance.MagglassSelectCheck ();
			}
			
			
		}

	
	

	
}
}

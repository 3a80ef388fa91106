using UnityEngine;

public class SelectHammer : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the hammer a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.hammerSelected) {
				Inventory.instance.hammerSelected = false;
				Inventory.instance.HammerSelectCheck ();
			} else if (!Inventory.instance.hammerSelected) {
				// Other items are cleared before the hammer is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.hammerSelected = true;
				Inventory.instance.HammerSelectCheck ();
			}
			
			
		}

	
	

	
}
}

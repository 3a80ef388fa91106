using UnityEngine;

public class SelectBottles1 : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the bottles1 a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.bottles1Selected) {
				Inventory.instance.bottles1Selected = false;
				Inventory.instance.Bottles1SelectCheck ();
			} else if (!Inventory.instance.bottles1Selected) {
				// Other items are cleared before the bottles1 is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.bottles1Selected = true;
				Inventory.instance.Bottles1SelectCheck ();
			}
			
			
		}

	
	

	
}
}

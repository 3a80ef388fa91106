using UnityEngine;

public class SelectKey : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the key a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.keySelected) {
				Inventory.instance.keySelected = false;
				Inventory.instance.KeySelectCheck ();
			} else if (!Inventory.instance.keySelected) {
				// Other items are cleared before the key is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.keySelected = true;
				Inventory.instance.KeySelectCheck ();
			}
			
			
		}

	
	

	
}
}

using UnityEngine;

public class SelectCloth : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the cloth a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.clothSelected) {
				Inventory.instance.clothSelected = false;
				Inventory.instance.ClothSelectCheck ();
			} else if (!Inventory.instance.clothSelected) {
				// Other items are cleared before the cloth is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.clothSelected = true;
				Inventory.instance.ClothSelectCheck ();
			}
			
			
		}

	
	

	
}
}

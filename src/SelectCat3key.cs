using UnityEngine;

public class SelectCat3key : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the cat3key a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.cat3keySelected) {
				Inventory.instance.cat3keySelected = false;
				Inventory.instance.Cat3keySelectCheck ();
			} else if (!Inventory.instance.cat3keySelected) {
				// Other items are cleared before the cat3key is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.cat3keySelected = true;
				Inventory.instance.Cat3keySelectCheck ();
			}
			
			
		}

	
	

	
}
}

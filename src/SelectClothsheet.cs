using UnityEngine;

public class SelectClothsheet : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the clothsheet a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.clothsheetSelected) {
				Inventory.instance.clothsheetSelected = false;
				Inventory.instance.ClothsheetSelectCheck ();
			} else if (!Inventory.instance.clothsheetSelected) {
				// Other items are cleared before the clothsheet is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.clothsheetSelected = true;
				Inventory.instance.ClothsheetSelectCheck ();
			}
			
			
		}

	
	

	
}
}

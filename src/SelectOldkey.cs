using UnityEngine;

public class SelectOldkey : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the oldkey a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.oldkeySelected) {
				Inventory.instance.oldkeySelected = false;
				Inventory.instance.OldkeySelectCheck ();
			} else if (!Inventory.instance.oldkeySelected) {
				// Other items are cleared before the oldkey is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.oldkeySelected = true;
				Inventory.instance.OldkeySelectCheck ();
			}
			
			
		}

	
	

	
}
}

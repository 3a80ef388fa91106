using UnityEngine;

public class SelectGobletsand : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the gobletsand a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.gobletsandSelected) {
				Inventory.instance.gobletsandSelected = false;
				Inventory.instance.GobletsandSelectCheck ();
			} else if (!Inventory.instance.gobletsandSelected) {
				// Other items are cleared before the gobletsand is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.gobletsandSelected = true;
				Inventory.instance.GobletsandSelectCheck ();
			}
			
			
		}

	
	

	
}
}

using UnityEngine;

public class SelectGem : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the gem a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.gemSelected) {
				Inventory.instance.gemSelected = false;
				Inventory.instance.GemSelectCheck ();
			} else if (!Inventory.instance.gemSelected) {
				// Other items are cleared before the gem is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.gemSelected = true;
				Inventory.instance.GemSelectCheck ();
			}
			
			
		}

	
	

	
}
}

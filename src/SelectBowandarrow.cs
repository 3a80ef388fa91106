using UnityEngine;

public class SelectBowandarrow : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the bowandarrow a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.bowandarrowSelected) {
				Inventory.instance.bowandarrowSelected = false;
				Inventory.instance.BowandarrowSelectCheck ();
			} else if (!Inventory.instance.bowandarrowSelected) {
				// Other items are cleared before the bowandarrow is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.bowandarrowSelected = true;
				Inventory.instance.BowandarrowSelectCheck ();
			}
			
			
		}

	
	

	
}
}

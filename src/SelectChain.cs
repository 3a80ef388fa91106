using UnityEngine;

public class SelectChain : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the chain a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.chainSelected) {
				Inventory.instance.chainSelected = false;
				Inventory.instance.ChainSelectCheck ();
			} else if (!Inventory.instance.chainSelected) {
				// Other items are cleared before the chain is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.chainSelected = true;
				Inventory.instance.ChainSelectCheck ();
			}
			
			
		}

	
	

	
}
}

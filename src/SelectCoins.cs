using UnityEngine;

public class SelectCoins : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the coins a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.coinsSelected) {
				Inventory.instance.coinsSelected = false;
				Inventory.instance.CoinsSelectCheck ();
			} else if (!Inventory.instance.coinsSelected) {
				// Other items are cleared before the coins is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.coinsSelected = true;
				Inventory.instance.CoinsSelectCheck ();
			}
			
			
		}

	
	

	
}
}

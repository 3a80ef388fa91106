using UnityEngine;

public class SelectCoin : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the coin a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.coinSelected) {
				Inventory.instance.coinSelected = false;
				Inventory.instance.CoinSelectCheck ();
			} else if (!Inventory.instance.coinSelected) {
				// Other items are cleared before the coin is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.coinSelected = true;
				Inventory.instance.CoinSelectCheck ();
			}
			
			
		}

	
	

	
}
}

using UnityEngine;

public class SelectCandle : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the candle a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.candleSelected) {
				Inventory.instance.candleSelected = false;
				Inventory.instance.CandleSelectCheck ();
			} else if (!Inventory.instance.candleSelected) {
				// Other items are cleared before the candle is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.candleSelected = true;
				Inventory.instance.CandleSelectCheck ();
			}
			
			
		}

	
	

	
}
}

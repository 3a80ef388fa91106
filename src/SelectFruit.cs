using UnityEngine;

public class SelectFruit : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the fruit a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.fruitSelected) {
				Inventory.instance.fruitSelected = false;
				Inventory.instance.FruitSelectCheck ();
			} else if (!Inventory.instance.fruitSelected) {
				// Other items are cleared before the fruit is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.fruitSelected = true;
				Inventory.instance.FruitSelectCheck ();
			}
			
			
		}

	
	

	
}
}

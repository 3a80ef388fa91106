using UnityEngine;

public class SelectEmptybottle : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the emptybottle a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.emptybottleSelected) {
				Inventory.instance.emptybottleSelected = false;
				Inventory.instance.EmptybottleSelectCheck ();
			} else if (!Inventory.instance.emptybottleSelected) {
				// Other items are cleared before the emptybottle is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.emptybottleSelected = true;
				Inventory.instance.EmptybottleSelectCheck ();
			}
			
			
		}

	
	

	
}
}

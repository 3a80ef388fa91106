using UnityEngine;

public class SelectFilledbottle : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the filledbottle a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.filledbottleSelected) {
				Inventory.instance.filledbottleSelected = false;
				Inventory.instance.FilledbottleSelectCheck ();
			} else if (!Inventory.instance.filledbottleSelected) {
				// Other items are cleared before the filledbottle is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.filledbottleSelected = true;
				Inventory.instance.FilledbottleSelectCheck ();
			}
			
			
		}

	
	

	
}
}

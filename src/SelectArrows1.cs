using UnityEngine;

public class SelectArrows1 : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the arrows1 a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.arrows1Selected) {
				Inventory.instance.arrows1Selected = false;
				Inventory.instance.Arrows1SelectCheck ();
			} else if (!Inventory.instance.arrows1Selected) {
				// Other items are cleared before the arrows1 is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.arrows1Selected = true;
				Inventory.instance.Arrows1SelectCheck ();
			}
			
			
		}

	
	

	
}
}

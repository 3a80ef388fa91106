using UnityEngine;

public class SelectBroom : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the broom a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.broomSelected) {
				Inventory.instance.broomSelected = false;
				Inventory.instance.BroomSelectCheck ();
			} else if (!Inventory.instance.broomSelected) {
				// Other items are cleared before the broom is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.broomSelected = true;
				Inventory.instance.BroomSelectCheck ();
			}
			
			
		}

	
	

	
}
}

using UnityEngine;

public class SelectHook : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the hook a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.hookSelected) {
				Inventory.instance.hookSelected = false;
				Inventory.instance.HookSelectCheck ();
			} else if (!Inventory.instance.hookSelected) {
				// Other items are cleared before the hook is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.hookSelected = true;
				Inventory.instance.HookSelectCheck ();
			}
			
			
		}

	
	

	
}
}

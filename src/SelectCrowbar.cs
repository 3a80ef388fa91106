using UnityEngine;

public class SelectCrowbar : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the crowbar a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.crowbarSelected) {
				Inventory.instance.crowbarSelected = false;
				Inventory.instance.CrowbarSelectCheck ();
			} else if (!Inventory.instance.crowbarSelected) {
				// Other items are cleared before the crowbar is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.crowbarSelected = true;
				Inventory.instance.CrowbarSelectCheck ();
			}
			
			
		}

	
	

	
}
}

using UnityEngine;

public class SelectCrowbarbarrel : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the crowbarbarrel a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.crowbarbarrelSelected) {
				Inventory.instance.crowbarbarrelSelected = false;
				Inventory.instance.CrowbarbarrelSelectCheck ();
			} else if (!Inventory.instance.crowbarbarrelSelected) {
				// Other items are cleared before the crowbarbarrel is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.crowbarbarrelSelected = true;
				Inventory.instance.CrowbarbarrelSelectCheck ();
			}
			
			
		}

	
	

	
}
}

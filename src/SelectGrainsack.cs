using UnityEngine;

public class SelectGrainsack : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the grainsack a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.grainsackSelected) {
				Inventory.instance.grainsackSelected = false;
				Inventory.instance.GrainsackSelectCheck ();
			} else if (!Inventory.instance.grainsackSelected) {
				// Other items are cleared before the grainsack is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.grainsackSelected = true;
				Inventory.instance.GrainsackSelectCheck ();
			}
			
			
		}

	
	

	
}
}

using UnityEngine;

public class SelectKnife : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the knife a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.knifeSelected) {
				Inventory.instance.knifeSelected = false;
				Inventory.instance.KnifeSelectCheck ();
			} else if (!Inventory.instance.knifeSelected) {
				// Other items are cleared before the knife is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.knifeSelected = true;
				Inventory.instance.KnifeSelectCheck ();
			}
			
			
		}

	
	

	
}
}

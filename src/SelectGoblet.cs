using UnityEngine;

public class SelectGoblet : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the goblet a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.gobletSelected) {
				Inventory.instance.gobletSelected = false;
				Inventory.instance.GobletSelectCheck ();
			} else if (!Inventory.instance.gobletSelected) {
				// Other items are cleared before the goblet is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.gobletSelected = true;
				Inventory.instance.GobletSelectCheck ();
			}
			
			
		}

	
	

	
}
}

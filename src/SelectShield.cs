/*
 * Press-down toggles Inventory's shieldSelected flag, and ShieldSelectCheck is called after the
 * change in both branches.
 */
using UnityEngine;

public class SelectShield : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.shieldSelected) {
				Inventory.instance.shieldSelected = false;
				Inventory.instance.ShieldSelectCheck ();
			} else if (!Inventory.instance.shieldSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.shieldSelected = true;
				Inventory.instance.ShieldSelectCheck ();
			}
			
			
		}

	
	

	
}
}

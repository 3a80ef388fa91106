/*
 * Press-down toggles Inventory's swordSelected flag, and SwordSelectCheck is called after the
 * change in both branches.
 */
using UnityEngine;

public class SelectSword : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.swordSelected) {
				Inventory.instance.swordSelected = false;
				Inventory.instance.SwordSelectCheck ();
			} else if (!Inventory.instance.swordSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.swordSelected = true;
				Inventory.instance.SwordSelectCheck ();
			}
			
			
		}

	
	

	
}
}

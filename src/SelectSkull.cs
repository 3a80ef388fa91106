/*
 * Press-down toggles Inventory's skullSelected flag, and SkullSelectCheck is called after the
 * change in both branches.
 */
using UnityEngine;

public class SelectSkull : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.skullSelected) {
				Inventory.instance.skullSelected = false;
				Inventory.instance.SkullSelectCheck ();
			} else if (!Inventory.instance.skullSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.skullSelected = true;
				Inventory.instance.SkullSelectCheck ();
			}
			
			
		}

	
	

	
}
}

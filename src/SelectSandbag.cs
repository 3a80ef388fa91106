/*
 * Press-down toggles Inventory's sandbagSelected flag, and SandbagSelectCheck is called after the
 * change in both branches.
 */
using UnityEngine;

public class SelectSandbag : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.sandbagSelected) {
				Inventory.instance.sandbagSelected = false;
				Inventory.instance.SandbagSelectCheck ();
			} else if (!Inventory.instance.sandbagSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.sandbagSelected = true;
				Inventory.instance.SandbagSelectCheck ();
			}
			
			
		}

	
	

	
}
}

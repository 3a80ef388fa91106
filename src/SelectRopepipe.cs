/*
 * Press-down toggles Inventory's ropepipeSelected flag, and RopepipeSelectCheck is called after
 * the change in both branches.
 */
using UnityEngine;

public class SelectRopepipe : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {

		
		if (isPressed) {
			
			if (Inventory.instance.ropepipeSelected) {
				Inventory.instance.ropepipeSelected = false;
				Inventory.instance.RopepipeSelectCheck ();
			} else if (!Inventory.instance.ropepipeSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.ropepipeSelected = true;
				Inventory.instance.RopepipeSelectCheck ();
			}
			
			
		}

	
	

	
}
}

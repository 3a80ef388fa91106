/*
 * Press-down toggles Inventory's ropeSelected flag, and RopeSelectCheck is called after the change
 * in both branches.
 */
using UnityEngine;

public class SelectRope : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.ropeSelected) {
				Inventory.instance.ropeSelected = false;
				Inventory.instance.RopeSelectCheck ();
			} else if (!Inventory.instance.ropeSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.ropeSelected = true;
				Inventory.instance.RopeSelectCheck ();
			}
			
			
		}

	
	

	
}
}

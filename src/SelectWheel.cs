/*
 * Press-down toggles Inventory's wheelSelected flag, and WheelSelectCheck is called after the
 * change in both branches.
 */
using UnityEngine;

public class SelectWheel : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.wheelSelected) {
				Inventory.instance.wheelSelected = false;
				Inventory.instance.WheelSelectCheck ();
			} else if (!Inventory.instance.wheelSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.wheelSelected = true;
				Inventory.instance.WheelSelectCheck ();
			}
			
			
		}

	
	

	
}
}

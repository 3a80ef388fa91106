/*
 * Press-down toggles Inventory's shovelSelected flag, and ShovelSelectCheck is called after the
 * change in both branches.
 */
using UnityEngine;

public class SelectShovel : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.shovelSelected) {
				Inventory.instance.shovelSelected = false;
				Inventory.instance.ShovelSelectCheck ();
			} else if (!Inventory.instance.shovelSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.shovelSelected = true;
				Inventory.instance.ShovelSelectCheck ();
			}
			
			
		}

	
	

	
}
}

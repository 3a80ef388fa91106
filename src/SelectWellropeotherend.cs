/*
 * Press-down toggles Inventory's wellropeotherendSelected flag, and WellropeotherendSelectCheck is
 * called after the flag changes in both of the branches.
 */
using UnityEngine;

public class SelectWellropeotherend : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.wellropeotherendSelected) {
				Inventory.instance.wellropeotherendSelected = false;
				Inventory.instance.WellropeotherendSelectCheck ();
			} else if (!Inventory.instance.wellropeotherendSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.wellropeotherendSelected = true;
				Inventory.instance.WellropeotherendSelectCheck ();
			}
			
			
		}

	
	

	
}
}

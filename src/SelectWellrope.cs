/*
 * Press-down toggles Inventory's wellropeSelected flag, and WellropeSelectCheck is called after
 * the flag changes in both branches.
 */
using UnityEngine;

public class SelectWellrope : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.wellropeSelected) {
				Inventory.instance.wellropeSelected = false;
				Inventory.instance.WellropeSelectCheck ();
			} else if (!Inventory.instance.wellropeSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.wellropeSelected = true;
				Inventory.instance.WellropeSelectCheck ();
			}
			
			
		}

	
	

	
}
}

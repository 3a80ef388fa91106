/*
 * Press-down toggles Inventory's spearSelected flag, and SpearSelectCheck is called after the
 * change in both branches.
 */
using UnityEngine;

public class SelectSpear : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.spearSelected) {
				Inventory.instance.spearSelected = false;
				Inventory.instance.SpearSelectCheck ();
			} else if (!Inventory.instance.spearSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.spearSelected = true;
				Inventory.instance.SpearSelectCheck ();
			}
			
			
		}

	
	

	
}
}

/*
 * Press-down toggles Inventory's pickaxeSelected flag, and PickaxeSelectCheck is called after the
 * change in both branches.
 */
using UnityEngine;

public class SelectPickaxe : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {

		if (isPressed) {

			if (Inventory.instance.pickaxeSelected) {
				Inventory.instance.pickaxeSelected = false;
				Inventory.instance.PickaxeSelectCheck ();
			} else if (!Inventory.instance.pickaxeSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.pickaxeSelected = true;
				Inventory.instance.PickaxeSelectCheck ();
			}



		}

	
	

	
}
}

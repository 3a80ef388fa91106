/*
 * Press-down toggles Inventory's woodhandSelected flag, and WoodhandSelectCheck is called after
 * the flag changes in both branches.
 */
using UnityEngine;

public class SelectWoodhand : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.woodhandSelected) {
				Inventory.instance.woodhandSelected = false;
				Inventory.instance.WoodhandSelectCheck ();
			} else if (!Inventory.instance.woodhandSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.woodhandSelected = true;
				Inventory.instance.WoodhandSelectCheck ();
			}
			
			
		}

	
	

	
}
}

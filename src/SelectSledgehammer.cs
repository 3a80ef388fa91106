/*
 * Press-down toggles Inventory's sledgehammerSelected flag, and SledgehammerSelectCheck is called
 * after the flag changes in both branches.
 */
using UnityEngine;

public class SelectSledgehammer : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.sledgehammerSelected) {
				Inventory.instance.sledgehammerSelected = false;
				Inventory.instance.SledgehammerSelectCheck ();
			} else if (!Inventory.instance.sledgehammerSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.sledgehammerSelected = true;
				Inventory.instance.SledgehammerSelectCheck ();
			}
			
			
		}

	
	

	
}
}

/*
 * Press-down toggles Inventory's sawSelected flag, and SawSelectCheck is called after the change
 * in both branches.
 */
using UnityEngine;

public class SelectSaw : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.sawSelected) {
				Inventory.instance.sawSelected = false;
				Inventory.instance.SawSelectCheck ();
			} else if (!Inventory.instance.sawSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.sawSelected = true;
				Inventory.instance.SawSelectCheck ();
			}
			
			
		}

	
	

	
}
}

/*
 * Press-down toggles Inventory's starSelected flag, and StarSelectCheck is called after the change
 * in both branches.
 */
using UnityEngine;

public class SelectStar : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.starSelected) {
				Inventory.instance.starSelected = false;
				Inventory.instance.StarSelectCheck ();
			} else if (!Inventory.instance.starSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.starSelected = true;
				Inventory.instance.StarSelectCheck ();
			}
			
			
		}

	
	

	
}
}

/*
 * Press-down toggles Inventory's plankSelected flag, and PlankSelectCheck is called after the
 * change in both branches.
 */
using UnityEngine;

public class SelectPlank : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {


		
		if (isPressed) {
			
			if (Inventory.instance.plankSelected) {
				Inventory.instance.plankSelected = false;
				Inventory.instance.PlankSelectCheck ();
			} else if (!Inventory.instance.plankSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.plankSelected = true;
				Inventory.instance.PlankSelectCheck ();
			}
			
			
		}

	
	

	
}
}

/*
 * Press-down toggles Inventory's pitchforkSelected flag, and PitchforkSelectCheck is called after
 * the change in both branches.
 */
using UnityEngine;

public class SelectPitchfork : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {

		if (isPressed) {

			if (Inventory.instance.pitchforkSelected) {
				Inventory.instance.pitchforkSelected = false;
				Inventory.instance.PitchforkSelectCheck ();
			} else if (!Inventory.instance.pitchforkSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.pitchforkSelected = true;
				Inventory.instance.PitchforkSelectCheck ();
			}
			
			
		}

	
	

	
}
}

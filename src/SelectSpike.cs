/*
 * Press-down toggles Inventory's spikeSelected flag, and SpikeSelectCheck is called after the
 * change in both branches.
 */
using UnityEngine;

public class SelectSpike : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.spikeSelected) {
				Inventory.instance.spikeSelected = false;
				Inventory.instance.SpikeSelectCheck ();
			} else if (!Inventory.instance.spikeSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.spikeSelected = true;
				Inventory.instance.SpikeSelectCheck ();
			}
			
			
		}

	
	

	
}
}

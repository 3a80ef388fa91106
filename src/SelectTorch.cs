/*
 * Press-down toggles Inventory's torchSelected flag, and TorchSelectCheck is called after the
 * change in both branches.
 */
using UnityEngine;

public class SelectTorch : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.torchSelected) {
				Inventory.instance.torchSelected = false;
				Inventory.instance.TorchSelectCheck ();
			} else if (!Inventory.instance.torchSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.torchSelected = true;
				Inventory.instance.TorchSelectCheck ();
			}
			
			
		}

	
	

	
}
}

/*
 * Press-down toggles Inventory's waterbucketSelected flag, and WaterbucketSelectCheck is called
 * after the flag changes in both branches.
 */
using UnityEngine;

public class SelectWaterbucket : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.waterbucketSelected) {
				Inventory.instance.waterbucketSelected = false;
				Inventory.instance.WaterbucketSelectCheck ();
			} else if (!Inventory.instance.waterbucketSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.waterbucketSelected = true;
				Inventory.instance.WaterbucketSelectCheck ();
			}
			
			
		}

	
	

	
}
}

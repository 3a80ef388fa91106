/*
 * Press-down toggles Inventory's spiderSelected flag, and SpiderSelectCheck is called after the
 * change in both branches.
 */
using UnityEngine;

public class SelectSpider : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.spiderSelected) {
				Inventory.instance.spiderSelected = false;
				Inventory.instance.SpiderSelectCheck ();
			} else if (!Inventory.instance.spiderSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.spiderSelected = true;
				Inventory.instance.SpiderSelectCheck ();
			}
			
			
		}

	
	

	
}
}

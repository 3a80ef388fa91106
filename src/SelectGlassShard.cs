using UnityEngine;

public class SelectGlassShard : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the glassShard a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.glassShardSelected) {
				Inventory.instance.glassShardSelected = false;
				Inventory.instance.GlassShardSelectCheck ();
			} else if (!Inventory.instance.glassShardSelected) {
				// Other items are cleared before the glassShard is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.glassShardSelected = true;
				Inventory.instance.GlassShardSelectCheck ();
			}
			
			
		}

	
	

	
}
}

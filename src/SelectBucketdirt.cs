using UnityEngine;

public class SelectBucketdirt : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the bucketdirt a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.bucketdirtSelected) {
				Inventory.instance.bucketdirtSelected = false;
				Inventory.instance.BucketdirtSelectCheck ();
			} else if (!Inventory.instance.bucketdirtSelected) {
				// Other items are cleared before the bucketdirt is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.bucketdirtSelected = true;
				Inventory.instance.BucketdirtSelectCheck ();
			}
			
			
		}

	
	

	
}
}

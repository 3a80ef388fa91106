using UnityEngine;

public class SelectBucket : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the bucket a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.bucketSelected) {
				Inventory.instance.bucketSelected = false;
				Inventory.instance.BucketSelectCheck ();
			} else if (!Inventory.instance.bucketSelected) {
				// Other items are cleared before the bucket is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.bucketSelected = true;
				Inventory.instance.BucketSelectCheck ();
			}
			
			
		}

	
	

	
}
}

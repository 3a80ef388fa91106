using UnityEngine;

public class SelectBucketdirtfilled : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the bucketdirtfilled a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.bucketdirtfilledSelected) {
				Inventory.instance.bucketdirtfilledSelected = false;
				Inventory.instance.BucketdirtfilledSelectCheck ();
			} else if (!Inventory.instance.bucketdirtfilledSelected) {
				// Other items are cleared before the bucketdirtfilled is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.bucketdirtfilledSelected = true;
				Inventory.instance.BucketdirtfilledSelectCheck ();
			}
			
			
		}

	
	

	
}
}

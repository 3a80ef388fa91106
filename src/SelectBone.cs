using UnityEngine;

public class SelectBone : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the bone a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.boneSelected) {
				Inventory.instance.boneSelected = false;
				Inventory.instance.BoneSelectCheck ();
			} else if (!Inventory.instance.boneSelected) {
				// Other items are cleared before the bone is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.boneSelected = true;
				Inventory.instance.BoneSelectCheck ();
			}
			
			
		}

	
	

	
}
}

using UnityEngine;

public class SelectLadder : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		// Acts only on the press-down event, so releasing the touch does not toggle the ladder a
		// second time.
		if (isPressed) {
			
			if (Inventory.instance.ladderSelected) {
				Inventory.instance.ladderSelected = false;
				Inventory.instance.LadderSelectCheck ();
			} else if (!Inventory.instance.ladderSelected) {
				// Other items are cleared before the ladder is set, so at most one tool stays
				// selected.
				Inventory.instance.DeselectItems ();
				Inventory.instance.ladderSelected = true;
				Inventory.instance.LadderSelectCheck ();
			}
			
			
		}

	
	

	
}
}

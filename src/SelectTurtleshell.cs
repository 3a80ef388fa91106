/*
 * Press-down toggles Inventory's turtleshellSelected flag, and TurtleshellSelectCheck is called
 * after the flag changes in both branches.
 */
using UnityEngine;

public class SelectTurtleshell : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	
	void OnPress(bool isPressed) {
		

		
		if (isPressed) {
			
			if (Inventory.instance.turtleshellSelected) {
				Inventory.instance.turtleshellSelected = false;
				Inventory.instance.TurtleshellSelectCheck ();
			} else if (!Inventory.instance.turtleshellSelected) {
				// DeselectItems runs first, so setting the flag afterwards is the last write to
				// it.
				Inventory.instance.DeselectItems ();
				Inventory.instance.turtleshellSelected = true;
				Inventory.instance.TurtleshellSelectCheck ();
			}
			
			
		}

	
	

	
}
}

using UnityEngine;

/// <summary>
/// Arrow pickup at the dragon, available once both candles are lit.
/// </summary>
public class Cat16DragonTrigger : MonoBehaviour {
	
	// Declare animation GameObject
	public GameObject arrowGameObject;

	// Use this for initialization
	void Start () {

		// If arrows haven't been taken, and candles have been lit
		if(Inventory.instance.arrows2Remove == false && Globals.instance.cat16LeftCandleLit == true && Globals.instance.cat16RightCandleLit == true) {
			// Covers a save made between lighting and the delayed reveal, so the pickup is not
			// lost on reload.
			Globals.instance.cat16CanTakeArrow = true;
			ES2.Save(Globals.instance.cat16CanTakeArrow, "catacombssave.sav?tag=cat16CanTakeArrow");
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown () {
		
		// Check that we are not fading into scene
		if(Back.instance.transition == false) { 
			
			// Pick up arrows
			if(Inventory.instance.arrows2Remove == false && Globals.instance.cat16LeftCandleLit == true && Globals.instance.cat16RightCandleLit == true && Globals.instance.cat16CanTakeArrow == true) {
				Inventory.instance.pickupSound.Play();

				// Add arrows to inventory as a new item
				if(Inventory.instance.arrowsNumber == 0) {		
					Inventory.instance.arrowsNumber = 1;
					ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");

					// Add arrows to our inventory
					Inventory.instance.gameInventory.Add("arrows1");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					
					// Set position of arrow1 in our inventory
					Inventory.instance.arrows1Position = Inventory.instance.gameInventory.IndexOf("arrows1");
					ES2.Save(Inventory.instance.arrows1Position, "catacombssave.sav?tag=arrows1Position");
					
					// Run inventory calculation
					Inventory.instance.InventoryCheck();
				} else if(Inventory.instance.arrowsNumber == 1) {		// Add arrows to arrow1 inventory item
					Inventory.instance.arrowsNumber = 2;
					ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
				} else if(Inventory.instance.arrowsNumber == 2) {		// Add arrows to arrow1 inventory item
					Inventory.instance.arrowsNumber = 3;
					ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
				} else if(Inventory.instance.arrowsNumber == 3) {		// Add arrows to arrow1 inventory item
					Inventory.instance.arrowsNumber = 4;
					ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
				}

				// Marks these arrows taken, so this dragon can never be picked up twice.
				Inventory.instance.arrows2Remove = true;
				ES2.Save(Inventory.instance.arrows2Remove, "catacombssave.sav?tag=arrows2Remove");
				arrowGameObject.SetActive(false);
				
			} else if(Globals.instance.cat16LeftCandleLit == false && Globals.instance.cat16RightCandleLit == false) {
				
				// Tell popup a label
				PopupController.instance.popupLabel.text = "An elaborate stone sculpture of a dragon.";
				PopupController.instance.EnablePopup();
			}
		}
	}
}

/*
 * Counts one bottle pickup toward a bottle tally kept on Inventory.instance. A click saves the
 * raised tally and a removal flag, then destroys the pickup. Start runs CheckRemove, so once that
 * flag has been saved the pickup is destroyed again each time it loads.
 */
using UnityEngine;

public class AddItemBottles8 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}

	void OnMouseDown () {
		// Clicks are ignored while Back.instance.transition is true, or when Back.instance.scene
		// is anything but 3.
		if(!Back.instance.transition && Back.instance.scene == 3){

			Inventory.instance.pickupSound.Play();
			
			// Only the first bottle, found at tally 0, adds an inventory entry ("bottles1") and
			// stores its slot. Later bottles only raise the count.
			if(Inventory.instance.bottlesNumber == 0){
				Inventory.instance.bottlesNumber = 1;
				ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
				Inventory.instance.gameInventory.Add("bottles1");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf("bottles1");
				ES2.Save( Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
				Inventory.instance.InventoryCheck();
			}
			else if(Inventory.instance.bottlesNumber == 1){
				// Tallies 1 through 7 each step up by one, so eight pickups in turn take the count
				// from 0 to 8.
				Inventory.instance.bottlesNumber = 2;
				ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
			}
			else if(Inventory.instance.bottlesNumber == 2){
				Inventory.instance.bottlesNumber = 3;
				ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
			}
			else if(Inventory.instance.bottlesNumber == 3){
				Inventory.instance.bottlesNumber = 4;
				ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
			}
			else if(Inventory.instance.bottlesNumber == 4){
				Inventory.instance.bottlesNumber = 5;
				ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
			}
			else if(Inventory.instance.bottlesNumber == 5){
				Inventory.instance.bottlesNumber = 6;
				ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
			}
			else if(Inventory.instance.bottlesNumber == 6){
				Inventory.instance.bottlesNumber = 7;
				ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
			}
			else if(Inventory.instance.bottlesNumber == 7){
				Inventory.instance.bottlesNumber = 8;
				ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
			}
			
			// If the tally is already 8 or more, no branch above matches, yet the flag is still
			// saved and the pickup destroyed.
			Inventory.instance.bottles8Remove = true;
			ES2.Save( Inventory.instance.bottles8Remove, "catacombssave.sav?tag=bottles8Remove");
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.bottles8Remove)
			Destroy(gameObject);
	}

}

/*
 * Second arrow bundle, sharing arrowsNumber with AddItemArrows1. Whichever bundle is taken while
 * the count is zero adds the same "arrows1" inventory entry, so both feed one stack. Each later
 * pickup raises the count by one, up to 4. Only its own arrows2Remove flag marks this object as
 * taken, and Start checks that flag to destroy it on reload.
 */
using UnityEngine;

public class AddItemArrows2 : MonoBehaviour {
 
 	void Start(){
	
	CheckRemove();
	
	}
 
 	void Update () {
	
	}
	
	void OnMouseDown() {
	
		if (!Back.instance.transition) {
			
			Inventory.instance.pickupSound.Play();
			
			// At count 0 this bundle creates the "arrows1" entry, saves its index and calls
			// InventoryCheck; no other branch does.
			if (Inventory.instance.arrowsNumber == 0) {
			
			Inventory.instance.arrowsNumber = 1;
			ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
			
			Inventory.instance.gameInventory.Add("arrows1");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			
			Inventory.instance.arrows1Position = Inventory.instance.gameInventory.IndexOf("arrows1");
			ES2.Save(Inventory.instance.arrows1Position, "catacombssave.sav?tag=arrows1Position");
			Inventory.instance.InventoryCheck();
			
			} else if (Inventory.instance.arrowsNumber == 1) {
			
			Inventory.instance.arrowsNumber = 2;
			ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
			
			} else if (Inventory.instance.arrowsNumber == 2) {
			
			Inventory.instance.arrowsNumber = 3;
			ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
			
			} else if (Inventory.instance.arrowsNumber == 3) {
			
			Inventory.instance.arrowsNumber = 4;
			ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
			
			}
			
			// The flag is set on every accepted click, even when arrowsNumber was already 4 and
			// stayed unchanged.
			Inventory.instance.arrows2Remove = true;
			ES2.Save(Inventory.instance.arrows2Remove, "catacombssave.sav?tag=arrows2Remove");
		
			Destroy(this.gameObject);
			
		}
	
	}
	
	void CheckRemove () {
	
		if(Inventory.instance.arrows2Remove){
		
		Destroy(this.gameObject);
		
		}
	
	}

}

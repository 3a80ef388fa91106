/*
 * Arrow bundle pickup that shares the arrowsNumber counter with the AddItemArrows2 pickup. Only
 * the bundle taken at count zero creates the "arrows1" inventory entry; any later bundle just
 * raises the count. Each step is saved under its own tag, and the removal flag is saved before
 * Destroy so that Start's CheckRemove hides the bundle after a reload.
 */
using UnityEngine;

public class AddItemArrows1 : MonoBehaviour {
 
 	void Start(){
	
	CheckRemove();
	
	}
 
 	void Update () {
	
	}
	
	void OnMouseDown() {
	
		if (!Back.instance.transition) {
			
			Inventory.instance.pickupSound.Play();
			
			// First bundle: the count goes from 0 to 1, the "arrows1" entry is added, its index is
			// saved and the inventory is refreshed.
			if (Inventory.instance.arrowsNumber == 0) {
			
			Inventory.instance.arrowsNumber = 1;
			ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
			
			Inventory.instance.gameInventory.Add("arrows1");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			
			Inventory.instance.arrows1Position = Inventory.instance.gameInventory.IndexOf("arrows1");
			ES2.Save(Inventory.instance.arrows1Position, "catacombssave.sav?tag=arrows1Position");
			Inventory.instance.InventoryCheck();
			
			} else if (Inventory.instance.arrowsNumber == 1) {
			
			// Later bundles only step the count, for example from 1 to 2, with no inventory
			// change. At 4 or above no branch matches, so the count stays as it is.
			Inventory.instance.arrowsNumber = 2;
			ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
			
			} else if (Inventory.instance.arrowsNumber == 2) {
			
			Inventory.instance.arrowsNumber = 3;
			ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
			
			} else if (Inventory.instance.arrowsNumber == 3) {
			
			Inventory.instance.arrowsNumber = 4;
			ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
			
			}
			
			Inventory.instance.arrows1Remove = true;
			ES2.Save(Inventory.instance.arrows1Remove, "catacombssave.sav?tag=arrows1Remove");
		
			Destroy(this.gameObject);
			
		}
	
	}
	
	void CheckRemove () {
	
		if(Inventory.instance.arrows1Remove){
		
		Destroy(this.gameObject);
		
		}
	
	}

}

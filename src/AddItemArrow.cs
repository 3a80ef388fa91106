/*
 * Clickable arrow pickup that adds "arrow" to the shared inventory, saves the list, the item's
 * index and a removal flag, then destroys itself. Start reads that flag, so a collected arrow
 * vanishes on later loads.
 */
using UnityEngine;

public class AddItemArrow : MonoBehaviour {
 
 	void Start(){
	
	CheckRemove();
	
	}
 
 	void Update () {
	
	}
	
	void OnMouseDown() {
	
		// Clicks are ignored while Back reports a transition.
		if (!Back.instance.transition) {
			
			Inventory.instance.pickupSound.Play();
			
			Inventory.instance.gameInventory.Add("arrow");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			
			Inventory.instance.arrowPosition = Inventory.instance.gameInventory.IndexOf("arrow");
			ES2.Save(Inventory.instance.arrowPosition, "catacombssave.sav?tag=arrowPosition");
			
			Inventory.instance.arrowRemove = true;
			ES2.Save(Inventory.instance.arrowRemove, "catacombssave.sav?tag=arrowRemove");
			
			Inventory.instance.InventoryCheck();
		
			Destroy(this.gameObject);
			
		}
	
	}
	
	void CheckRemove () {
	
		if(Inventory.instance.arrowRemove){
		
		Destroy(this.gameObject);
		
		}
	
	}

}

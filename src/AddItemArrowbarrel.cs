/*
 * Clickable pickup for the "arrowbarrel" item, following the plain arrow's flow: add it to the
 * inventory, save the list, its index and a removal flag, then destroy itself. Start destroys it
 * at once if the flag is already set.
 */
using UnityEngine;

public class AddItemArrowbarrel : MonoBehaviour {
 
 	void Start(){
	
	CheckRemove();
	
	}
 
 	void Update () {
	
	}
	
	void OnMouseDown() {
	
		// The click counts only when Back.instance.scene is 5 and no transition is running.
		if (Back.instance.scene == 5 && !Back.instance.transition) {
			
			Inventory.instance.pickupSound.Play();
			
			Inventory.instance.gameInventory.Add("arrowbarrel");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			
			Inventory.instance.arrowbarrelPosition = Inventory.instance.gameInventory.IndexOf("arrowbarrel");
			ES2.Save(Inventory.instance.arrowbarrelPosition, "catacombssave.sav?tag=arrowbarrelPosition");
			
			Inventory.instance.arrowbarrelRemove = true;
			ES2.Save(Inventory.instance.arrowbarrelRemove, "catacombssave.sav?tag=arrowbarrelRemove");
			
			Inventory.instance.InventoryCheck();
		
			Destroy(this.gameObject);
			
		}
	
	}
	
	void CheckRemove () {
	
		if(Inventory.instance.arrowbarrelRemove){
		
		Destroy(this.gameObject);
		
		}
	
	}

}

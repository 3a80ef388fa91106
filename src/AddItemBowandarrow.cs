/*
 * Picks up the bow-and-arrow on click. It appends "bowandarrow" to the shared gameInventory, saves
 * the list, the item's slot and a removal flag, refreshes the inventory and destroys the object.
 * Start's CheckRemove destroys it on load once the flag is saved.
 */
using UnityEngine;

public class AddItemBowandarrow : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}
	
	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("bowandarrow");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.bowandarrowPosition = Inventory.instance.gameInventory.IndexOf("bowandarrow");
			ES2.Save( Inventory.instance.bowandarrowPosition, "catacombssave.sav?tag=bowandarrowPosition");

			Inventory.instance.bowandarrowRemove = true;
			ES2.Save( Inventory.instance.bowandarrowRemove, "catacombssave.sav?tag=bowandarrowRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.bowandarrowRemove)
			Destroy(gameObject);
	}

}

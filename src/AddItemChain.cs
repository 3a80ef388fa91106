/*
 * Picks up the chain on click outside transitions. It adds "chain" to gameInventory, saves the
 * list, the slot and chainRemove, calls InventoryCheck and destroys the object. Because of
 * CheckRemove in Start, a chain already taken never shows again.
 */
using UnityEngine;

public class AddItemChain : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}
	
	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("chain");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.chainPosition = Inventory.instance.gameInventory.IndexOf("chain");
			ES2.Save( Inventory.instance.chainPosition, "catacombssave.sav?tag=chainPosition");

			Inventory.instance.chainRemove = true;
			ES2.Save( Inventory.instance.chainRemove, "catacombssave.sav?tag=chainRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.chainRemove)
			Destroy(gameObject);
	}

}

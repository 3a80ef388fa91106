/*
 * Picks up the "coins" item, tracked apart from "coin", on click outside transitions. It adds the
 * entry to gameInventory, saves the list, coinsPosition and coinsRemove, refreshes the inventory
 * and destroys itself. CheckRemove destroys it on later loads.
 */
using UnityEngine;

public class AddItemCoins : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}
	
	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("coins");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.coinsPosition = Inventory.instance.gameInventory.IndexOf("coins");
			ES2.Save( Inventory.instance.coinsPosition, "catacombssave.sav?tag=coinsPosition");
			
			Inventory.instance.coinsRemove = true;
			ES2.Save( Inventory.instance.coinsRemove, "catacombssave.sav?tag=coinsRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.coinsRemove)
			Destroy(gameObject);
	}

}

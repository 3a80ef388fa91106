/*
 * Picks up the single coin on click outside transitions. It appends "coin", a separate entry and
 * flag from "coins", then saves the list, coinPosition and coinRemove, refreshes the inventory and
 * destroys the object. Start destroys it if coinRemove is set.
 */
using UnityEngine;

public class AddItemCoin : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}
	
	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("coin");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.coinPosition = Inventory.instance.gameInventory.IndexOf("coin");
			ES2.Save( Inventory.instance.coinPosition, "catacombssave.sav?tag=coinPosition");
			
			Inventory.instance.coinRemove = true;
			ES2.Save( Inventory.instance.coinRemove, "catacombssave.sav?tag=coinRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.coinRemove)
			Destroy(gameObject);
	}

}

/*
 * Picks up the gear on click outside transitions. It appends "gear" to gameInventory, saves the
 * list, gearPosition and gearRemove, refreshes the inventory and destroys the object. Start runs
 * CheckRemove so a gear already taken is destroyed as soon as it loads.
 */
using UnityEngine;

public class AddItemGear : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}
	
	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("gear");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.gearPosition = Inventory.instance.gameInventory.IndexOf("gear");
			ES2.Save( Inventory.instance.gearPosition, "catacombssave.sav?tag=gearPosition");
			
			Inventory.instance.gearRemove = true;
			ES2.Save( Inventory.instance.gearRemove, "catacombssave.sav?tag=gearRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.gearRemove)
			Destroy(gameObject);
	}

}

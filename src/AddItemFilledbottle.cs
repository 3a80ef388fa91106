/*
 * Picks up the filled bottle on click outside transitions. It adds "filledbottle", kept apart from
 * "emptybottle", to gameInventory, and saves the list, the slot and filledbottleRemove. It then
 * refreshes the inventory and destroys itself, and a saved flag makes Start destroy it on later
 * loads.
 */
using UnityEngine;

public class AddItemFilledbottle : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}

	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("filledbottle");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.filledbottlePosition = Inventory.instance.gameInventory.IndexOf("filledbottle");
			ES2.Save( Inventory.instance.filledbottlePosition, "catacombssave.sav?tag=filledbottlePosition");
			
			Inventory.instance.filledbottleRemove = true;
			ES2.Save( Inventory.instance.filledbottleRemove, "catacombssave.sav?tag=filledbottleRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.filledbottleRemove)
			Destroy(gameObject);
	}

}

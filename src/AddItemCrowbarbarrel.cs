/*
 * Picks up the barrel crowbar on click outside transitions. It adds "crowbarbarrel", an entry and
 * flag kept apart from "crowbar", and saves the list, its slot and crowbarbarrelRemove. It then
 * refreshes the inventory and destroys itself, and CheckRemove destroys it on load.
 */
using UnityEngine;

public class AddItemCrowbarbarrel : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}

	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("crowbarbarrel");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.crowbarbarrelPosition = Inventory.instance.gameInventory.IndexOf("crowbarbarrel");
			ES2.Save( Inventory.instance.crowbarbarrelPosition, "catacombssave.sav?tag=crowbarbarrelPosition");

			Inventory.instance.crowbarbarrelRemove = true;
			ES2.Save( Inventory.instance.crowbarbarrelRemove, "catacombssave.sav?tag=crowbarbarrelRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.crowbarbarrelRemove)
			Destroy(gameObject);
	}

}

/*
 * Picks up the crowbar on click when no transition is active. It appends "crowbar" to
 * gameInventory, saves the list, the slot and crowbarRemove, calls InventoryCheck and destroys the
 * object. Start runs CheckRemove so a taken crowbar is destroyed on load.
 */
using UnityEngine;

public class AddItemCrowbar : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}
	
	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("crowbar");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.crowbarPosition = Inventory.instance.gameInventory.IndexOf("crowbar");
			ES2.Save( Inventory.instance.crowbarPosition, "catacombssave.sav?tag=crowbarPosition");
			
			Inventory.instance.crowbarRemove = true;
			ES2.Save( Inventory.instance.crowbarRemove, "catacombssave.sav?tag=crowbarRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.crowbarRemove)
			Destroy(gameObject);
	}

}

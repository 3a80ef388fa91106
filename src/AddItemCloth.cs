/*
 * Picks up the cloth, but only in scene 7 and outside a transition. It adds "cloth" to
 * gameInventory, saves the list, its slot and clothRemove, refreshes the inventory and destroys
 * the object. Start destroys it immediately if clothRemove is already set.
 */
using UnityEngine;

public class AddItemCloth : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}

	void OnMouseDown () {
		if(Back.instance.scene == 7 && !Back.instance.transition){

			Inventory.instance.pickupSound.Play();
			
			Inventory.instance.gameInventory.Add("cloth");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.clothPosition = Inventory.instance.gameInventory.IndexOf("cloth");
			ES2.Save( Inventory.instance.clothPosition, "catacombssave.sav?tag=clothPosition");
			
			Inventory.instance.clothRemove = true;
			ES2.Save( Inventory.instance.clothRemove, "catacombssave.sav?tag=clothRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.clothRemove)
			Destroy(gameObject);
	}

}

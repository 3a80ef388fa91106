/*
 * Picks up the empty bottle on click when no transition is active. It appends "emptybottle", saves
 * the inventory list, emptybottlePosition and emptybottleRemove, refreshes the inventory and
 * destroys the object. Start's CheckRemove destroys it on load after it has been taken.
 */
using UnityEngine;

public class AddItemEmptybottle : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}

	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("emptybottle");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.emptybottlePosition = Inventory.instance.gameInventory.IndexOf("emptybottle");
			ES2.Save( Inventory.instance.emptybottlePosition, "catacombssave.sav?tag=emptybottlePosition");
			
			Inventory.instance.emptybottleRemove = true;
			ES2.Save( Inventory.instance.emptybottleRemove, "catacombssave.sav?tag=emptybottleRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.emptybottleRemove)
			Destroy(gameObject);
	}

}

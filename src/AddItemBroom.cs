/*
 * Picks up the broom, but only in scene 1 and outside a transition. It adds "broom" to
 * gameInventory, saves the list, its slot and broomRemove, calls InventoryCheck and destroys the
 * object. Start destroys it again whenever broomRemove is already saved.
 */
using UnityEngine;

public class AddItemBroom : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}

	void OnMouseDown () {
		if(!Back.instance.transition && Back.instance.scene == 1){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("broom");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.broomPosition = Inventory.instance.gameInventory.IndexOf("broom");
			ES2.Save( Inventory.instance.broomPosition, "catacombssave.sav?tag=broomPosition");
			
			Inventory.instance.broomRemove = true;
			ES2.Save( Inventory.instance.broomRemove, "catacombssave.sav?tag=broomRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.broomRemove)
			Destroy(gameObject);
	}

}

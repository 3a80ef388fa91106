/*
 * Picks up the cutlass on click outside transitions, with no scene check. It appends "cutlass" to
 * gameInventory, saves the list, the slot from IndexOf and cutlassRemove, calls InventoryCheck and
 * destroys itself. CheckRemove in Start stops it reappearing once taken.
 */
using UnityEngine;

public class AddItemCutlass : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}
	
	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();
			
			Inventory.instance.gameInventory.Add("cutlass");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.cutlassPosition = Inventory.instance.gameInventory.IndexOf("cutlass");
			ES2.Save( Inventory.instance.cutlassPosition, "catacombssave.sav?tag=cutlassPosition");
			
			Inventory.instance.cutlassRemove = true;
			ES2.Save( Inventory.instance.cutlassRemove, "catacombssave.sav?tag=cutlassRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.cutlassRemove)
			Destroy(gameObject);
	}

}

/*
 * Picks up the flaming-arrow bow on click, outside transitions. It appends "bowflamearrow" to
 * gameInventory, saves the list, its slot from IndexOf and the removal flag, refreshes the
 * inventory and destroys itself. CheckRemove in Start destroys it on load once the flag exists.
 */
using UnityEngine;

public class AddItemBowflamearrow : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}
	
	void OnMouseDown () {
		if(!Back.instance.transition){
			
			Inventory.instance.pickupSound.Play();
			
			Inventory.instance.gameInventory.Add("bowflamearrow");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.bowflamearrowPosition = Inventory.instance.gameInventory.IndexOf("bowflamearrow");
			ES2.Save( Inventory.instance.bowflamearrowPosition, "catacombssave.sav?tag=bowflamearrowPosition");

			Inventory.instance.bowflamearrowRemove = true;
			ES2.Save( Inventory.instance.bowflamearrowRemove, "catacombssave.sav?tag=bowflamearrowRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);
		}
	}

	void CheckRemove(){
		if(Inventory.instance.bowflamearrowRemove)
			Destroy(gameObject);
	}

}

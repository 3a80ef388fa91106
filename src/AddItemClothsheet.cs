/*
 * Picks up the cloth sheet on click unless a transition is running. It adds "clothsheet" to the
 * inventory list, saves the list, the slot from IndexOf and clothsheetRemove, refreshes and
 * destroys itself. CheckRemove in Start destroys it once that flag is saved.
 */
using UnityEngine;

public class AddItemClothsheet : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}
	
	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("clothsheet");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.clothsheetPosition = Inventory.instance.gameInventory.IndexOf("clothsheet");
			ES2.Save( Inventory.instance.clothsheetPosition, "catacombssave.sav?tag=clothsheetPosition");

			Inventory.instance.clothsheetRemove = true;
			ES2.Save( Inventory.instance.clothsheetRemove, "catacombssave.sav?tag=clothsheetRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.clothsheetRemove)
			Destroy(gameObject);
	}

}

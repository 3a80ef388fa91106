/*
 * Picks up the crown on click unless a transition is running. It adds "crown" to gameInventory,
 * saves the list, crownPosition and crownRemove, refreshes the inventory and destroys the object.
 * Start destroys it again whenever crownRemove is already saved.
 */
using UnityEngine;

public class AddItemCrown : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}
	
	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("crown");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.crownPosition = Inventory.instance.gameInventory.IndexOf("crown");
			ES2.Save( Inventory.instance.crownPosition, "catacombssave.sav?tag=crownPosition");
			
			Inventory.instance.crownRemove = true;
			ES2.Save( Inventory.instance.crownRemove, "catacombssave.sav?tag=crownRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}
	
	void CheckRemove(){
		if(Inventory.instance.crownRemove)
			Destroy(gameObject);
	}
	
}

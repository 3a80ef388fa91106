/*
 * Picks up the bucket on click unless a transition is running. It adds "bucket" to the shared
 * inventory, saves the list, the slot and bucketRemove, refreshes the inventory and destroys
 * itself. CheckRemove in Start keeps a taken bucket from reappearing.
 */
using UnityEngine;

public class AddItemBucket : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}
	
	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("bucket");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.bucketPosition = Inventory.instance.gameInventory.IndexOf("bucket");
			ES2.Save( Inventory.instance.bucketPosition, "catacombssave.sav?tag=bucketPosition");
			
			Inventory.instance.bucketRemove = true;
			ES2.Save( Inventory.instance.bucketRemove, "catacombssave.sav?tag=bucketRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.bucketRemove)
			Destroy(gameObject);
	}

}

/*
 * Picks up the dirt bucket, accepting clicks only in scene 7 outside a transition. It adds
 * "bucketdirt" to gameInventory, saves the list, slot and removal flag, refreshes the inventory
 * and destroys the object. A saved flag makes Start destroy it on load.
 */
using UnityEngine;

public class AddItemBucketdirt : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}

	void OnMouseDown () {
		if(Back.instance.scene == 7 && !Back.instance.transition){

			Inventory.instance.pickupSound.Play();
			
			Inventory.instance.gameInventory.Add("bucketdirt");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.bucketdirtPosition = Inventory.instance.gameInventory.IndexOf("bucketdirt");
			ES2.Save( Inventory.instance.bucketdirtPosition, "catacombssave.sav?tag=bucketdirtPosition");
			
			Inventory.instance.bucketdirtRemove = true;
			ES2.Save( Inventory.instance.bucketdirtRemove, "catacombssave.sav?tag=bucketdirtRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.bucketdirtRemove)
			Destroy(gameObject);
	}

}

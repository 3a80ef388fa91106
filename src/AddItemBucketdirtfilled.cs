/*
 * Picks up the filled dirt bucket on any click outside a transition, with no scene check. It
 * appends "bucketdirtfilled", saves the inventory list, the slot found by IndexOf and
 * bucketdirtfilledRemove, then refreshes and destroys itself. CheckRemove destroys it on later
 * loads.
 */
using UnityEngine;

public class AddItemBucketdirtfilled : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}

	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("bucketdirtfilled");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.bucketdirtfilledPosition = Inventory.instance.gameInventory.IndexOf("bucketdirtfilled");
			ES2.Save( Inventory.instance.bucketdirtfilledPosition, "catacombssave.sav?tag=bucketdirtfilledPosition");
			
			Inventory.instance.bucketdirtfilledRemove = true;
			ES2.Save( Inventory.instance.bucketdirtfilledRemove, "catacombssave.sav?tag=bucketdirtfilledRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.bucketdirtfilledRemove)
			Destroy(gameObject);
	}

}

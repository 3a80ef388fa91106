/*
 * Picks up the fish net on click unless a transition is running. It adds "fishnet" to
 * gameInventory, saves the list, fishnetPosition and fishnetRemove, calls InventoryCheck and
 * destroys the object. CheckRemove destroys it at Start once fishnetRemove is saved.
 */
using UnityEngine;

public class AddItemFishnet : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}

	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("fishnet");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.fishnetPosition = Inventory.instance.gameInventory.IndexOf("fishnet");
			ES2.Save( Inventory.instance.fishnetPosition, "catacombssave.sav?tag=fishnetPosition");
			
			Inventory.instance.fishnetRemove = true;
			ES2.Save( Inventory.instance.fishnetRemove, "catacombssave.sav?tag=fishnetRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.fishnetRemove)
			Destroy(gameObject);
	}

}

/*
 * Picks up the candle on click when no transition is active. It appends "candle" to gameInventory,
 * saves the list, the candle's slot and candleRemove, refreshes the inventory and destroys the
 * object. Start removes it again if candleRemove was saved.
 */
using UnityEngine;

public class AddItemCandle : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}
	
	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("candle");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.candlePosition = Inventory.instance.gameInventory.IndexOf("candle");
			ES2.Save( Inventory.instance.candlePosition, "catacombssave.sav?tag=candlePosition");
			
			Inventory.instance.candleRemove = true;
			ES2.Save( Inventory.instance.candleRemove, "catacombssave.sav?tag=candleRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){
		if(Inventory.instance.candleRemove)
			Destroy(gameObject);
	}

}

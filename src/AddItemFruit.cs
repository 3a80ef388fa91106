/*
 * Picks up the fruit on click the same way as the other single items. Its entry, slot and removal
 * flag are saved, the inventory is refreshed and the object destroyed. At start the referenced
 * fruit object is also hidden until a puzzle flag is set.
 */
using UnityEngine;

public class AddItemFruit : MonoBehaviour {

	
	/// <summary>
	/// Deactivated in CheckRemove while Globals.instance.cat1PuzzleUnlocked is false.
	/// </summary>
	public GameObject fruitGameObject;

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}
	
	void OnMouseDown () {
		if(!Back.instance.transition){

			Inventory.instance.pickupSound.Play();

			Inventory.instance.gameInventory.Add("fruit");
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.fruitPosition = Inventory.instance.gameInventory.IndexOf("fruit");
			ES2.Save( Inventory.instance.fruitPosition, "catacombssave.sav?tag=fruitPosition");
			
			Inventory.instance.fruitRemove = true;
			ES2.Save( Inventory.instance.fruitRemove, "catacombssave.sav?tag=fruitRemove");
			Inventory.instance.InventoryCheck();
			Destroy(gameObject);

		}
	}

	void CheckRemove(){

		// Runs before the removal check, so a fruit that was already taken is first hidden and
		// then destroyed.
		if(!Globals.instance.cat1PuzzleUnlocked){
			fruitGameObject.SetActive(false);
		}

		if(Inventory.instance.fruitRemove)
			Destroy(gameObject);
	}

}

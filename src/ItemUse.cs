using System.Collections.Generic;
using UnityEngine;

public class ItemUse : MonoBehaviour
{
    public GameObject deletedGameObject;						//Stores reference to GameObject that item will be used for deleting

	private void Start ()
	{
	
	}
	
    private void Update ()
	{
		
	}

	private void OnMouseDown ()									//Function for when GameObject is clicked and a selected inventory item is present
	{
		// Only a selected key does anything here; clicks with any other item, or none, are
		// ignored.
		if (Inventory.instance.keySelected) {
			Inventory.instance.gameInventory.Remove ("key");		//Delete item data from persistent inventory data store
			// Saved after Remove so the stored inventory matches the in-memory list.
			ES2.Save <string> (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			Inventory.instance.itemLabelGameObject.SetActive (false);							//Disable item label
			Inventory.instance.selectGameObject.SetActive (false);								//Disable select item highlight
			// -1 falls outside slots 0 to 7, so no select check will place the highlight for the
			// key.
			Inventory.instance.keyPosition = -1;												//Set for return for invalid search
			ES2.Save <int> (Inventory.instance.keyPosition, "catacombssave.sav?tag=keyPosition");	//Save keyPosition to persistent data store
			// Runs after both saves, so it sees the updated data.
			Inventory.instance.InventoryCheck ();												//Make static Inventory.instance object reinitialize with new inventory data
			PopupController.instance.popupLabelGameObject.SetActive (false);					//Reset popup no effect GameObject label
			deletedGameObject.SetActive (false);												//Disable GameObject that selected item is used for
		}
	}
}

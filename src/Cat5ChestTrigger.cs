/*
 * Lets the player take the arrow from the chest in scene 1 once the chest is open, and shows a
 * locked message otherwise. Start hides the arrow if it was already taken.
 */
using UnityEngine;

public class Cat5ChestTrigger : MonoBehaviour {

    public GameObject arrowGameObject;

    void Start () {
		CheckChest();
    }
    
    void Update () {

    }

    void CheckChest() {
    	if (Inventory.instance.arrowRemove) {
    		arrowGameObject.SetActive(false);
    	}
    }

	void OnMouseDown () {
		if (!Back.instance.transition) {
			if (Back.instance.scene == 1) {
				// cat5ChestOpened is set by the hammer step in the peg trigger; when the chest is
				// open and the arrow is already taken, no branch matches.
				if (!Inventory.instance.arrowRemove && Globals.instance.cat5ChestOpened) {				
				Inventory.instance.pickupSound.Play();			
				Inventory.instance.gameInventory.Add("arrow");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.arrowPosition = Inventory.instance.gameInventory.IndexOf("arrow");
				ES2.Save(Inventory.instance.arrowPosition, "catacombssave.sav?tag=arrowPosition");
				Inventory.instance.arrowRemove = true;
				ES2.Save(Inventory.instance.arrowRemove, "catacombssave.sav?tag=arrowRemove");							
				Inventory.instance.InventoryCheck();
				arrowGameObject.SetActive(false);	
				} else if (!Globals.instance.cat5ChestOpened){
					PopupController.instance.popupLabel.text = "The chest is locked!";
					PopupController.instance.EnablePopup();
				}
			}
		}
	}

}

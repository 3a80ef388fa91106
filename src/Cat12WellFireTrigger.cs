/*
 * Clicking the brazier in view 7 turns a selected "bowandarrow" into a "bowflamearrow"; otherwise
 * it shows a popup describing the brazier. The swap removes the old item, sets its slot to -1,
 * adds the new item at its list index, and saves the inventory and each changed field through ES2
 * after every step.
 */
using UnityEngine;

public class Cat12WellFireTrigger : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown() {
		
		if(Back.instance.transition == false && Back.instance.scene == 7) {
			
			// Only the bow and arrow reacts. Any other selected item, or none, goes to the popup
			// branch.
			if (Inventory.instance.bowandarrowSelected) {
				
				Inventory.instance.bowandarrowSelected = false;
				Inventory.instance.gameInventory.Remove("bowandarrow");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				
				Inventory.instance.bowandarrowPosition = -1;
				ES2.Save(Inventory.instance.bowandarrowPosition, "catacombssave.sav?tag=bowandarrowPosition");
				
				Inventory.instance.InventoryCheck();
				
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				// The pickup sound plays for the new flaming item.
				Inventory.instance.pickupSound.Play();
				
				
				
				Inventory.instance.gameInventory.Add("bowflamearrow");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				// The slot is the new item's index after Add. For example,
				// ["wheel","bowflamearrow"] gives slot 1.
				Inventory.instance.bowflamearrowPosition = Inventory.instance.gameInventory.IndexOf("bowflamearrow");
				ES2.Save(Inventory.instance.bowflamearrowPosition, "catacombssave.sav?tag=bowflamearrowPosition");
				
				Inventory.instance.bowflamearrowRemove = true;
				// Marks the flaming arrow as collected, like the other ...Remove flags set after
				// an item is added.
				ES2.Save(Inventory.instance.bowflamearrowRemove, "catacombssave.sav?tag=bowflamearrowRemove");
				
				Inventory.instance.InventoryCheck();
				
			} else if (Inventory.instance.bowandarrowSelected == false) {
				PopupController.instance.popupLabel.text = "The brazier burns strong.";
				PopupController.instance.EnablePopup();
			}
			
			
		}
	}



}

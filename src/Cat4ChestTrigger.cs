/*
 * Handles the chest, which opens when the selected coin is used on it and then holds a helmet to
 * pick up. Clicks count only while scene is 2. Start sets the animator's opened flag from the
 * saved state before CheckChest runs, so a reloaded scene shows the chest open without replaying
 * the animation.
 */
using UnityEngine;

public class Cat4ChestTrigger : MonoBehaviour {

    public GameObject chestanimGameObject;
    private Animator chestAnimation;

    public GameObject coinGameObject;
    public GameObject helmetGameObject;

    void Start () {
		chestAnimation = chestanimGameObject.GetComponent<Animator>();
        chestAnimation.SetBool("Cat4ChestOpened", Globals.instance.cat4ChestOpen);
        CheckChest();
	}
    
    void Update () {

    }

    /// <summary>
    /// Shows the coin in the chest if it was already opened, and hides a helmet that was already
    /// taken.
    /// </summary>
    void CheckChest() {
    	if (Globals.instance.cat4ChestOpen) {
    		coinGameObject.SetActive(true);
    	}
    	if (Inventory.instance.helmetRemove) {
    		helmetGameObject.SetActive(false);
    	}
    }

    void OnMouseDown () {
		if (!Back.instance.transition) {
			if (Back.instance.scene == 2) {
				// The coin opens the chest only while it is shut. With the chest open, the helmet
				// is taken once. The lock hint shows only while the chest is shut and no coin is
				// selected. Once the chest is open and the helmet taken, no branch matches and the
				// click does nothing.
				if (Inventory.instance.coinSelected && !Globals.instance.cat4ChestOpen) {
				Inventory.instance.coinSelected = false;		
				Inventory.instance.gameInventory.Remove("coin");		
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);				
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.coinPosition = -1;
				ES2.Save(Inventory.instance.coinPosition, "catacombssave.sav?tag=coinPosition");
				Inventory.instance.InventoryCheck();	
				PopupController.instance.popupLabelGameObject.SetActive(false);
				Globals.instance.cat4ChestOpen = true;
				ES2.Save(Globals.instance.cat4ChestOpen, "catacombssave.sav?tag=cat4ChestOpen");
				coinGameObject.SetActive(true);
				// Cat4ChestPlayOpen starts the opening animation; it is a separate parameter from
				// the Cat4ChestOpened flag set in Start.
				chestAnimation.SetBool("Cat4ChestPlayOpen", true);
				GetComponent<AudioSource>().Play();
				} else if (Globals.instance.cat4ChestOpen && !Inventory.instance.helmetRemove) {
				Inventory.instance.pickupSound.Play();			
				Inventory.instance.gameInventory.Add("helmet");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.helmetPosition = Inventory.instance.gameInventory.IndexOf("helmet");
				ES2.Save(Inventory.instance.helmetPosition, "catacombssave.sav?tag=helmetPosition");
				Inventory.instance.helmetRemove = true;
				ES2.Save(Inventory.instance.helmetRemove, "catacombssave.sav?tag=helmetRemove");							
				Inventory.instance.InventoryCheck();
				helmetGameObject.SetActive(false);
				} else if (!Globals.instance.cat4ChestOpen && !Inventory.instance.coinSelected) {
					PopupController.instance.popupLabel.text = "The chest has a circular insert for a lock.";
					PopupController.instance.EnablePopup();
				}
			}
		}
	}
}

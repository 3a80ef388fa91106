/*
 * Handles the pipe in view 5. The first click picks up the cloth sheet. After that, clicks show a
 * popup about green liquid, unless the empty bottle is selected, in which case the bottle is
 * swapped for a filled one. Start hides the cloth sheet if it was taken earlier. A bottle object
 * is shown for 3 seconds before TurnOffBottle hides it and plays the pickup sound.
 */
using UnityEngine;

public class Cat10PipeTrigger : MonoBehaviour {

	public GameObject clothsheetGameObject, bottleGameObject;

	// Use this for initialization
	void Start () {
		CheckClothSheet ();
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void CheckClothSheet () {
		if (Inventory.instance.clothsheetRemove == true) {

			clothsheetGameObject.SetActive(false);
		}
	}

	void OnMouseDown() {
		if (Back.instance.transition == false & Back.instance.scene == 5) {
			// The cloth sheet pickup is checked first, so the bottle can be filled only after the
			// sheet is gone.
			if (Inventory.instance.clothsheetRemove == false) {
				Inventory.instance.pickupSound.Play();
				Inventory.instance.gameInventory.Add("clothsheet");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.clothsheetPosition = Inventory.instance.gameInventory.IndexOf("clothsheet");
				ES2.Save(Inventory.instance.clothsheetPosition, "catacombssave.sav?tag=clothsheetPosition");
				Inventory.instance.clothsheetRemove = true;
				ES2.Save(Inventory.instance.clothsheetRemove, "catacombssave.sav?tag=clothsheetRemove");
				Inventory.instance.InventoryCheck();
				clothsheetGameObject.SetActive(false);
			
			} else if (Inventory.instance.clothsheetRemove == true & Inventory.instance.emptybottleSelected == false) {
				PopupController.instance.popupLabel.text = "A strange green liquid flows out from the pipe.";
				PopupController.instance.EnablePopup();
	
			} else if (Inventory.instance.clothsheetRemove == true & Inventory.instance.emptybottleSelected == true) {
				// emptybottle is removed and its position set to -1, then filledbottle is appended
				// and its index saved. InventoryCheck runs after each half of the swap.
				Inventory.instance.emptybottleSelected = false;
				Inventory.instance.gameInventory.Remove("emptybottle");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.emptybottlePosition = -1;
				ES2.Save(Inventory.instance.emptybottlePosition, "catacombssave.sav?tag=emptybottlePosition");
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false);
				Inventory.instance.gameInventory.Add("filledbottle");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.filledbottlePosition = Inventory.instance.gameInventory.IndexOf("filledbottle");
				ES2.Save(Inventory.instance.filledbottlePosition, "catacombssave.sav?tag=filledbottlePosition");
				// filledbottleRemove is set to true when the filled bottle is collected, the same
				// way the other Remove flags mark an item as taken.
				Inventory.instance.filledbottleRemove = true;
				ES2.Save(Inventory.instance.filledbottleRemove, "catacombssave.sav?tag=filledbottleRemove");
				Inventory.instance.InventoryCheck();
				bottleGameObject.SetActive(true);
				Invoke("TurnOffBottle", 3);
			}
		}
	}
	
	void TurnOffBottle() {
		Inventory.instance.pickupSound.Play();
		bottleGameObject.SetActive(false);
	}
}

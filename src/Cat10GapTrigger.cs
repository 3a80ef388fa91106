/*
 * Handles the gap in view 4. If the shield is selected, it is placed across the gap: the inventory
 * and placed flag are saved, the shield object is shown, and the room's back controller returns to
 * the previous view. Without the shield, a popup says the gap is too far. Start shows the shield
 * when the saved flag is already set.
 */
using UnityEngine;

public class Cat10GapTrigger : MonoBehaviour {

	public GameObject shieldObject;

	// Use this for initialization
	void Start () {
		CheckShield ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void CheckShield () {
		if (Globals.instance.cat10shieldplaced) {
			shieldObject.SetActive(true);
		}
	}
	
	void OnMouseDown () {
		if (Back.instance.transition == false & Back.instance.scene == 4) {
			if (Inventory.instance.shieldSelected  == true & Globals.instance.cat10shieldplaced == false) {
				GetComponent<AudioSource>().Play ();
				Inventory.instance.shieldSelected = false;
				Inventory.instance.gameInventory.Remove("shield");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.shieldPosition = -1;
				ES2.Save(Inventory.instance.shieldPosition, "catacombssave.sav?tag=shieldPosition");
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false);
				Globals.instance.cat10shieldplaced = true;
				ES2.Save(Globals.instance.cat10shieldplaced, "catacombssave.sav?tag=cat10shieldplaced");

				CheckShield();

				// sceneBack must be set to 4 before GoBack is called, because GoBack chooses its
				// return path from this value.
				Back.instance.sceneBack = 4;
				Cat10BackController.instance.GoBack ();
			} else if (Inventory.instance.shieldSelected  == false & Globals.instance.cat10shieldplaced == false) {
				PopupController.instance.popupLabel.text = "The gap is too far to jump!";
				PopupController.instance.EnablePopup();
			}
		}
	}
}

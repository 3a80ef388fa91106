/*
 * Handles the table in view 2 of room 11. The first click takes the empty bottle. A click with the
 * filled bottle selected places it and opens the table, and once the table is open a click takes
 * the mask. In the remaining case, a popup describes the table. Start and the pickup both call
 * CheckBottle, which hides taken items and shows a placed filled bottle based on the saved flags.
 */
using UnityEngine;

public class Cat11TableTrigger : MonoBehaviour {

	public GameObject bottleGameObject, tableGameObject, filledbottleGameObject, maskGameObject;
	private Animator tableAnimation;
	/// <summary>
	/// Cleared for two seconds after the bottle is placed, so the mask cannot be taken while the
	/// table opens; ResetTouchMask sets it back.
	/// </summary>
	private bool canTouchMask;

	public AudioSource[] sounds;
	public AudioSource bottleSound, stoneSound;

	// Use this for initialization
	void Start () {
		sounds = gameObject.GetComponents<AudioSource>();
		bottleSound = sounds[0];
		stoneSound = sounds[1];

		CheckBottle ();

		tableAnimation = tableGameObject.GetComponent<Animator>();
		// A saved placement restores the opened table directly; tableopening is set only when the
		// bottle is placed live.
		tableAnimation.SetBool("tableopened", Globals.instance.cat11FilledbottlePlaced);

		canTouchMask = true;
	}
	
	// Update is called once per frame
	void Update () {
	}

	void CheckBottle () {
		if (Inventory.instance.emptybottleRemove) {
			bottleGameObject.SetActive(false);
		}

		if (Globals.instance.cat11FilledbottlePlaced) {
			filledbottleGameObject.SetActive(true);
		}

		if (Inventory.instance.maskRemove) {
			maskGameObject.SetActive(false);
		}
	}

	void OnMouseDown () {
		if (Back.instance.transition == false & Back.instance.scene == 2) {
			if (Inventory.instance.emptybottleRemove == false) {
				Inventory.instance.pickupSound.Play();
				Inventory.instance.gameInventory.Add("emptybottle");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.emptybottlePosition = Inventory.instance.gameInventory.IndexOf("emptybottle");
				ES2.Save(Inventory.instance.emptybottlePosition, "catacombssave.sav?tag=emptybottlePosition");
				Inventory.instance.emptybottleRemove = true;
				ES2.Save(Inventory.instance.emptybottleRemove, "catacombssave.sav?tag=emptybottleRemove");
				Inventory.instance.InventoryCheck();

				CheckBottle();

			} else if (Inventory.instance.emptybottleRemove == true & Inventory.instance.filledbottleSelected == false & Globals.instance.cat11FilledbottlePlaced == false) {
				PopupController.instance.popupLabel.text = "Two green bottles rest on the table.";
				PopupController.instance.EnablePopup();

			} else if (Inventory.instance.emptybottleRemove == true & Inventory.instance.filledbottleSelected == true & Globals.instance.cat11FilledbottlePlaced == false) {
				bottleSound.Play();
				stoneSound.Play();
				Inventory.instance.filledbottleSelected = false;
				Inventory.instance.gameInventory.Remove("filledbottle");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.filledbottlePosition = -1;
				ES2.Save(Inventory.instance.filledbottlePosition, "catacombssave.sav?tag=filledbottlePosition");
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false);
				Globals.instance.cat11FilledbottlePlaced = true;
				ES2.Save(Globals.instance.cat11FilledbottlePlaced, "catacombssave.sav?tag=cat11FilledbottlePlaced");	

				// This is set to false before the animation starts and before the 2-second reset
				// is scheduled, so the mask branch stays blocked until then.
				canTouchMask = false;

				tableAnimation.SetBool("tableopening",true);
				Invoke ("ResetTouchMask", 2);
				filledbottleGameObject.SetActive(true);

			} else if (Globals.instance.cat11FilledbottlePlaced == true & canTouchMask == true & Inventory.instance.maskRemove == false) {
				Inventory.instance.pickupSound.Play();
				Inventory.instance.gameInventory.Add("mask");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.maskPosition = Inventory.instance.gameInventory.IndexOf("mask");
				ES2.Save(Inventory.instance.maskPosition, "catacombssave.sav?tag=maskPosition");
				Inventory.instance.maskRemove = true;
				ES2.Save(Inventory.instance.maskRemove, "catacombssave.sav?tag=maskRemove");
				Inventory.instance.InventoryCheck();
				maskGameObject.SetActive(false);
				
			}
		}
	}

	void ResetTouchMask () {
		canTouchMask = true;
	}
}

/*
 * Handles the barrel in view 1 of room 11. The selected crowbar opens the lid, and once it is open
 * the selected gloves take the horn out of the liquid. In any other case a popup explains what is
 * in the way. Start binds the crowbar and water sounds by component order, hides a horn that was
 * already taken and sets the barrel animator's opened state from the save.
 */
using UnityEngine;

public class Cat11BarrelTrigger : MonoBehaviour {

	public GameObject barrelGameObject, hornGameObject;
	private Animator barrelAnimation, hornAnimation;

	public AudioSource[] sounds;
	public AudioSource crowbarSound, waterSound;

	// Use this for initialization
	void Start () {
		sounds = gameObject.GetComponents<AudioSource>();
		crowbarSound = sounds[0];
		waterSound = sounds[1];

		barrelAnimation = barrelGameObject.GetComponent<Animator>();
		hornAnimation = hornGameObject.GetComponent<Animator>();

		CheckHorn ();

		// The opened state comes from the saved flag; usingcrowbar is set only for a live opening.
		barrelAnimation.SetBool("barrelopened",Globals.instance.cat11CrowbarbarrelUsed);
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void CheckHorn () {
		if (Inventory.instance.hornRemove) {
			hornGameObject.SetActive(false);
		}
	}

	void OnMouseDown () {
		if (Back.instance.transition == false & Back.instance.scene == 1) {

			if (Inventory.instance.crowbarbarrelSelected == false & Globals.instance.cat11CrowbarbarrelUsed == false) {
				PopupController.instance.popupLabel.text = "The barrel lid wont budge open!";
				PopupController.instance.EnablePopup();
			} else if (Inventory.instance.crowbarbarrelSelected == true & Globals.instance.cat11CrowbarbarrelUsed == false) {
				Inventory.instance.crowbarbarrelSelected = false;
				Inventory.instance.gameInventory.Remove("crowbarbarrel");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.crowbarbarrelPosition = -1;
				ES2.Save(Inventory.instance.crowbarbarrelPosition, "catacombssave.sav?tag=crowbarbarrelPosition");
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false);
				Globals.instance.cat11CrowbarbarrelUsed = true;
				ES2.Save(Globals.instance.cat11CrowbarbarrelUsed, "catacombssave.sav?tag=cat11CrowbarbarrelUsed");	

				barrelAnimation.SetBool("usingcrowbar",true);
				// The crowbar sound is delayed 1.35 seconds into the usingcrowbar animation.
				Invoke ("PlayCrowbarSound", 1.35f);

			} else if (Inventory.instance.glovesSelected == false & Globals.instance.cat11CrowbarbarrelUsed == true & Inventory.instance.hornRemove == false) {
				PopupController.instance.popupLabel.text = "It's too dangerous to stick your hand in the strange liquid.";
				PopupController.instance.EnablePopup();
			} else if (Inventory.instance.glovesSelected == true & Globals.instance.cat11CrowbarbarrelUsed == true) {
				Inventory.instance.glovesSelected = false;
				Inventory.instance.gameInventory.Remove("gloves");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.glovesPosition = -1;
				ES2.Save(Inventory.instance.glovesPosition, "catacombssave.sav?tag=glovesPosition");
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false);
				Inventory.instance.gameInventory.Add("horn");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.hornPosition = Inventory.instance.gameInventory.IndexOf("horn");
				ES2.Save(Inventory.instance.hornPosition, "catacombssave.sav?tag=hornPosition");
				Inventory.instance.hornRemove = true;
				ES2.Save(Inventory.instance.hornRemove, "catacombssave.sav?tag=hornRemove");
				Inventory.instance.InventoryCheck();

				hornAnimation.SetBool("takinghorn",true);
				waterSound.Play();
				// Both delayed calls fire at 2 seconds. CheckHorn then finds hornRemove true and
				// hides the horn object after the takinghorn animation has started, and the pickup
				// sound plays at the same moment.
				Invoke ("CheckHorn", 2);
				Invoke ("PlayPickupSound", 2);
			}
		}
	}

	void PlayPickupSound () {
		Inventory.instance.pickupSound.Play();
	}

	void PlayCrowbarSound () {
		crowbarSound.Play();
	}

}

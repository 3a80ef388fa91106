/*
 * Handles the moving smasher in view 1. Placing the selected turtle shell stops it, and after that
 * a click collects the fishnet. Before that, clicking without the shell shows a popup. Start
 * restores the animator's turtleplaced state, hides a fishnet that was already taken and stops the
 * smasher sound if the shell was placed.
 */
using UnityEngine;

public class Cat10SmasherTrigger : MonoBehaviour {

	public GameObject SmasherGameObject;
	private Animator SmasherAnimation;
	public GameObject fishnetGameObject, movingSmasherGameObject;

	// Use this for initialization
	void Start () {
		SmasherAnimation = SmasherGameObject.GetComponent<Animator>();
		// On load the animator goes straight to its placed state; turtleplacing is set only for a
		// live placement.
		SmasherAnimation.SetBool("turtleplaced", Globals.instance.cat10turtleplaced);

		CheckFishnet ();
		CheckSound ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void CheckFishnet () {
		if (Inventory.instance.fishnetRemove == true) {
			fishnetGameObject.SetActive(false);
		}
	}

	void CheckSound () {
		if (Globals.instance.cat10turtleplaced == true) {
			movingSmasherGameObject.GetComponent<AudioSource> ().Stop ();
		}
	}

	void OnMouseDown () {
		if (Back.instance.transition == false & Back.instance.scene == 1) {
			if (Inventory.instance.turtleshellSelected == true & Globals.instance.cat10turtleplaced == false) {
				Inventory.instance.turtleshellSelected = false;
				Inventory.instance.gameInventory.Remove("turtleshell");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.turtleshellPosition = -1;
				ES2.Save(Inventory.instance.turtleshellPosition, "catacombssave.sav?tag=turtleshellPosition");
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false);
				Globals.instance.cat10turtleplaced = true;
				ES2.Save(Globals.instance.cat10turtleplaced, "catacombssave.sav?tag=cat10turtleplaced");	

				// StopSmasherSound runs 0.5 seconds later, so the moving sound keeps playing
				// through the start of the placing animation.
				SmasherAnimation.SetBool("turtleplacing",true);
				Invoke ("StopSmasherSound", 0.5f);

			} else if (Inventory.instance.turtleshellSelected == false & Globals.instance.cat10turtleplaced == false) {
				PopupController.instance.popupLabel.text = "You can't reach the object while the contraption is moving.";
				PopupController.instance.EnablePopup();
			} else if (Inventory.instance.fishnetRemove == false & Globals.instance.cat10turtleplaced == true) {
				Inventory.instance.pickupSound.Play();
				Inventory.instance.gameInventory.Add("fishnet");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.fishnetPosition = Inventory.instance.gameInventory.IndexOf("fishnet");
				ES2.Save(Inventory.instance.fishnetPosition, "catacombssave.sav?tag=fishnetPosition");
				Inventory.instance.fishnetRemove = true;
				ES2.Save(Inventory.instance.fishnetRemove, "catacombssave.sav?tag=fishnetRemove");
				Inventory.instance.InventoryCheck();
				fishnetGameObject.SetActive(false);
			}
		}
	}

	void StopSmasherSound () {
		movingSmasherGameObject.GetComponent<AudioSource> ().Stop ();
	}

}

/*
 * Handles clicks on the crank in view 6 of room 10. Using the selected rope pipe there sets the
 * crank turning and saves the rope as placed. Clicking with nothing selected before that plays a
 * failed-turn animation and a popup. Once the rope is placed, a click takes the crowbar. Start
 * restores the crank, rope and crowbar from the saved flags. Two delayed callbacks stop the rope
 * scrolling and re-enable the crowbar pickup.
 */
using UnityEngine;

public class Cat10CrankTrigger : MonoBehaviour {

	public GameObject ropeGameObject, crankGameObject;
	private Animator crankAnimation;
	/// <summary>
	/// False for two seconds after the rope is placed, so the same click burst cannot also take the
	/// crowbar; ResetTouchCrowbar sets it back to true.
	/// </summary>
	private bool cantouchcrowbar;

	public GameObject crowbarGameObject;

	public AudioSource[] sounds;
	public AudioSource ropeSound;
	public AudioSource crankSound;
	public AudioSource gearAttemptSound;

	// Use this for initialization
	void Start () {
		// The three sources are taken by component order on this object. This object therefore
		// needs at least three AudioSource components, in rope, crank, gear order.
		sounds = gameObject.GetComponents<AudioSource>();
		ropeSound = sounds[0];
		crankSound = sounds[1];
		gearAttemptSound = sounds[2];

		crankAnimation = crankGameObject.GetComponent<Animator>();
		// A saved placed rope puts the crank straight into its turned state on load; crankgoing is
		// set only when the rope is placed live.
		crankAnimation.SetBool("crankturned", Globals.instance.cat10RopepipePlaced);

		CheckCrank ();

		cantouchcrowbar = true;
	}
	
	// Update is called once per frame
	void Update () {
	}

	void CheckCrank () {
		if (Globals.instance.cat10RopepipePlaced) {
			ropeGameObject.SetActive(true);
		}

		if (Inventory.instance.crowbarbarrelRemove) {
			crowbarGameObject.SetActive(false);
		}
	}

	void OnMouseDown () {
		if (Back.instance.transition == false & Back.instance.scene == 6) {

			// Using the rope pipe removes it from the inventory, sets its stored position to -1,
			// saves each change and marks the rope as placed.
			if (Inventory.instance.ropepipeSelected) {
				Inventory.instance.ropepipeSelected = false;
				Inventory.instance.gameInventory.Remove("ropepipe");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.ropepipePosition = -1;
				ES2.Save(Inventory.instance.ropepipePosition, "catacombssave.sav?tag=ropepipePosition");
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false);
				ropeSound.Play();
				crankSound.Play();
				Globals.instance.cat10RopepipePlaced = true;
				ES2.Save(Globals.instance.cat10RopepipePlaced, "catacombssave.sav?tag=cat10RopepipePlaced");
				ropeGameObject.GetComponent<ScrollingUVs>().enabled = true;
				// The rope texture scrolls for 3 seconds, then TurnOffRope disables the
				// ScrollingUVs component.
				Invoke ("TurnOffRope", 3);
				ropeGameObject.SetActive (true);

				crankAnimation.SetBool("crankattempt", false);
				crankAnimation.SetBool("crankgoing", true);
				crankAnimation.SetBool("crankturned", false);

				cantouchcrowbar = false;
				Invoke ("ResetTouchCrowbar", 2);

			} else if (Inventory.instance.ropepipeSelected == false & Globals.instance.cat10RopepipePlaced == false) {
				PopupController.instance.popupLabel.text = "You turn the crank, but nothing happens.";
				PopupController.instance.EnablePopup();
				crankAnimation.SetBool("crankattempt", true);
				crankAnimation.SetBool("crankgoing", false);
				crankAnimation.SetBool("crankturned", false);
				gearAttemptSound.Play();
			
			} else if (Inventory.instance.crowbarbarrelRemove == false & Globals.instance.cat10RopepipePlaced == true & cantouchcrowbar == true) {
				Inventory.instance.pickupSound.Play();
				Inventory.instance.gameInventory.Add("crowbarbarrel");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.crowbarbarrelPosition = Inventory.instance.gameInventory.IndexOf("crowbarbarrel");
				ES2.Save(Inventory.instance.crowbarbarrelPosition, "catacombssave.sav?tag=crowbarbarrelPosition");
				Inventory.instance.crowbarbarrelRemove = true;
				ES2.Save(Inventory.instance.crowbarbarrelRemove, "catacombssave.sav?tag=crowbarbarrelRemove");
				Inventory.instance.InventoryCheck();
				crowbarGameObject.SetActive(false);
			}
		}
	}

	void ResetTouchCrowbar () {
		cantouchcrowbar = true;
	}

	void TurnOffRope () {
		ropeGameObject.GetComponent<ScrollingUVs>().enabled = false;
	}
}

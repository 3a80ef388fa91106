using UnityEngine;

/// <summary>
/// Fills the vase with the sand goblet, then plays sand and stone-block animations on timers.
/// </summary>
public class Cat14VaseTrigger : MonoBehaviour {

	// Declare animation GameObjects
	public GameObject gobletUsingGameObject;
	public GameObject dirtfallGameObject;
	public GameObject blockGameObject;
	Animator blockAnimation;

	// Declare sounds
	public AudioSource[] sounds;
	public AudioSource sandSound;
	public AudioSource stoneSound;

	// Use this for initialization
	void Start () {

		// Assign sounds
		sounds = GetComponents<AudioSource>();
		// Assumes at least two AudioSource components on this object, in order sand then stone;
		// fewer throws at start.
		sandSound = sounds[0];
		stoneSound = sounds[1];

		// Set the block position from whether the vase has been filled
		blockAnimation = blockGameObject.GetComponent < Animator > ();
		// Restores the block's turned state from the save so a reloaded room matches progress.
		blockAnimation.SetBool("blockturned", Globals.instance.cat14VaseFilled);

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	// Activate using the goblet
	void OnMouseDown () {

		// Check that we are not fading into scene
		if(Back.instance.transition == false) {

			// Check if player is using goblet on this object
			if(Inventory.instance.gobletsandSelected == true && Globals.instance.cat14VaseFilled == false) {

				// Deselect inventory
				Inventory.instance.gobletsandSelected = false;

				// Delete the goblet from our inventory
				Inventory.instance.gameInventory.Remove("gobletsand");
				// Inventory and its positions are saved right after each change so a quit
				// mid-sequence keeps the item gone.
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				// Hide label and selection
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				
				// Clear our inventory position
				Inventory.instance.gobletsandPosition = -1;
				// A position of -1 marks the goblet as no longer in the inventory.
				ES2.Save(Inventory.instance.gobletsandPosition, "catacombssave.sav?tag=gobletsandPosition");
				
				// Check our inventory
				Inventory.instance.InventoryCheck();
				
				// Hide popup
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				// Set our goblet has been used
				Globals.instance.cat14VaseFilled = true;
				// The filled flag is saved before the animations run, so the symbol trigger
				// responds even if the scene is left early.
				ES2.Save(Globals.instance.cat14VaseFilled, "catacombssave.sav?tag=cat14VaseFilled");

				// Play animation
				gobletUsingGameObject.SetActive(true);
				// Sequence: goblet pour now, sand at 1 second, block turn at 3 seconds (1 + 2).
				Invoke ("StartDirtFall", 1f);


			} else if(Inventory.instance.gobletsandSelected == false && Globals.instance.cat14VaseFilled == false) {

				// Tell popup a label
				PopupController.instance.popupLabel.text = "A vase. It's attached to the stone block.";
				PopupController.instance.EnablePopup();

			}

		}
	}

	/// <summary>
	/// Runs 1 second after the goblet is used.
	/// </summary>
	void StartDirtFall () {

		sandSound.Play ();
		dirtfallGameObject.SetActive (true);

		// The dirt falls for 2 seconds before the block turns.
		Invoke ("StopDirtFall", 2);
	}

	void StopDirtFall () {
		stoneSound.Play ();
		// Sets a different bool than the one restored in Start; both are read by the block
		// Animator.
		blockAnimation.SetBool("turnblock", true);
		dirtfallGameObject.SetActive (false);
		gobletUsingGameObject.SetActive (false);
	}

}

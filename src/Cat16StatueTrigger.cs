using UnityEngine;

/// <summary>
/// Places the spear on the statue and shows its particles.
/// </summary>
public class Cat16StatueTrigger : MonoBehaviour {
	
	// Declare animation GameObject
	public GameObject SpearGameObject;
	public GameObject particleGameObject;
	
	// Declare sounds
	public AudioSource[] sounds;
	public AudioSource spearSound;
	public AudioSource particleSound;
	
	// Use this for initialization
	void Start () {
		
		// Assign sounds
		sounds = GetComponents<AudioSource>();
		// Expects two AudioSources, spear sound first then particle sound.
		spearSound = sounds[0];
		particleSound = sounds[1];

		// Check if statue has already been used
		CheckStatue ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	// Check statue status
	void CheckStatue () {
		
		// Check if spear has been placed
		if(Globals.instance.cat16SpearPlaced == true) {
			// Restores the placed spear on load without sounds.
			SpearGameObject.SetActive(true);
			particleGameObject.SetActive(true);
		}
	}
	
	// Activate using the spear
	void OnMouseDown () {
		
		// Check that we are not fading into scene
		if(Back.instance.transition == false) { 
			
			// Check if player is using spear on this object
			if(Inventory.instance.spearSelected == true) {
				
				// Deselect inventory
				Inventory.instance.spearSelected = false;
				
				// Delete the spear from our inventory
				Inventory.instance.gameInventory.Remove("spear");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				// Hide label and selection
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				
				// Clear our inventory position
				Inventory.instance.spearPosition = -1;
				// -1 marks the spear as no longer in the inventory.
				ES2.Save(Inventory.instance.spearPosition, "catacombssave.sav?tag=spearPosition");
				
				// Check our inventory
				Inventory.instance.InventoryCheck();
				
				// Hide popup
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				// Set Placed
				Globals.instance.cat16SpearPlaced = true;
				// Saved before the visuals so progress holds if the room is left at once.
				ES2.Save(Globals.instance.cat16SpearPlaced, "catacombssave.sav?tag=cat16SpearPlaced");
				
				// Play animations
				SpearGameObject.SetActive(true);
				particleGameObject.SetActive(true);
				
				// Play sound
				spearSound.Play ();
				particleSound.Play ();
				
			} else if(Inventory.instance.spearSelected == false && Globals.instance.cat16SpearPlaced == false) {
				
				// Tell popup a label
				PopupController.instance.popupLabel.text = "It looks like the statue was once holding something.";
				PopupController.instance.EnablePopup();
			}
		}
	}
}

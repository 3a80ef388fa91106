using UnityEngine;

/// <summary>
/// Places the crown on the statue and shows the symbol particles.
/// </summary>
public class Cat15StatueTrigger : MonoBehaviour {
	
	// Declare animation GameObject
	public GameObject crownGameObject;
	public GameObject symbolParticlesObject;
	
	// Declare sounds
	public AudioSource[] sounds;
	public AudioSource crownSound;
	public AudioSource particleSound;
	
	// Use this for initialization
	void Start () {

		// Check if statue has already been used
		CheckStatue ();

		// Assign sounds
		sounds = GetComponents<AudioSource>();
		// Expects two AudioSources, crown sound first then particle sound.
		crownSound = sounds[0];
		particleSound = sounds[1];

	}
	
	// Update is called once per frame
	void Update () {
		
	}

	// Check statue status
	void CheckStatue () {
		
		// Check if crown has been placed
		if(Globals.instance.cat15CrownPlaced == true) {
			
			// Show crown
			crownGameObject.SetActive(true);
			// Restores the placed-crown state on load without playing sounds.
			symbolParticlesObject.SetActive(true);
		}
	}
	
	// Activate using the crown
	void OnMouseDown () {
		
		// Check that we are not fading into scene
		if(Back.instance.transition == false) { 
			
			// Check if player is using crown on this object
			if(Inventory.instance.crownSelected == true) {
				
				// Deselect inventory
				Inventory.instance.crownSelected = false;
				
				// Delete the crown from our inventory
				Inventory.instance.gameInventory.Remove("crown");
				// Removing "crown" when absent leaves the list as is; the save still runs.
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				// Hide label and selection
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				
				// Clear our inventory position
				Inventory.instance.crownPosition = -1;
				// -1 marks the crown as no longer in the inventory.
				ES2.Save(Inventory.instance.crownPosition, "catacombssave.sav?tag=crownPosition");
				
				// Check our inventory
				Inventory.instance.InventoryCheck();
				
				// Hide popup
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				// Set Placed
				Globals.instance.cat15CrownPlaced = true;
				// Saved before the visuals so progress holds even if the room is left immediately.
				ES2.Save(Globals.instance.cat15CrownPlaced, "catacombssave.sav?tag=cat15CrownPlaced");
				
				// Play animations
				crownGameObject.SetActive(true);
				symbolParticlesObject.SetActive(true);
				
				// Play sound
				crownSound.Play ();
				particleSound.Play ();
				
			} else if(Inventory.instance.crownSelected == false && Globals.instance.cat15CrownPlaced == false) {
				
				// Tell popup a label
				PopupController.instance.popupLabel.text = "The statue stares into you.";
				PopupController.instance.EnablePopup();
			}
		}
	}

}

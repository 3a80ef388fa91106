using UnityEngine;

/// <summary>
/// Crown pickup, unlocked by cat17QuiverFilled.
/// </summary>
public class Cat17ChestTrigger : MonoBehaviour {
	
	// Declare animation GameObjects
	public GameObject crownGameObject;
	
	// Use this for initialization
	void Start () {
		
		// Check if we've removed anything here already
		CheckRemove ();

	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void CheckRemove () {
		
		// If we've already removed the crown from here
		if(Inventory.instance.crownRemove== true) {
			// Hides the crown on load once it has been taken.
			crownGameObject.SetActive(false);
		}
	}
	
	void OnMouseDown () {
		
		// Check that we are not fading into scene
		if(Back.instance.transition == false) { 
			
			// Pick up crown
			if(Globals.instance.cat17QuiverFilled == true && Inventory.instance.crownRemove == false) {
				Inventory.instance.pickupSound.Play();
				
				// Add crown to inventory
				Inventory.instance.gameInventory.Add("crown");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				// Set position of crown in our inventory
				Inventory.instance.crownPosition = Inventory.instance.gameInventory.IndexOf("crown");
				ES2.Save(Inventory.instance.crownPosition, "catacombssave.sav?tag=crownPosition");
				
				// Set that we have removed the object
				Inventory.instance.crownRemove = true;
				ES2.Save(Inventory.instance.crownRemove, "catacombssave.sav?tag=crownRemove");
				
				// Run inventory calculation
				Inventory.instance.InventoryCheck();
				
				// Hide Crown
				crownGameObject.SetActive(false);
				
			} else if(Globals.instance.cat17QuiverFilled == false) {
				
				// Tell popup a label
				PopupController.instance.popupLabel.text = "The chest is locked.";
				PopupController.instance.EnablePopup();
			}
		}
	}
}

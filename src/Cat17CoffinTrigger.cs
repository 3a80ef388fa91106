using UnityEngine;

/// <summary>
/// Spear pickup, unlocked by cat17SandbagPlaced.
/// </summary>
public class Cat17CoffinTrigger : MonoBehaviour {
	
	// Declare animation GameObject
	public GameObject spearGameObject;
	
	// Use this for initialization
	void Start () {
		
		// Check if we've removed anything here already
		CheckCoffin ();
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void CheckCoffin () {
		
		// If we've already removed the spear from here
		if(Inventory.instance.spearRemove == true) {
			// Hides the spear on load once it has been taken.
			spearGameObject.SetActive(false);
		}
	}
	
	void OnMouseDown () {
		
		// Check that we are not fading into scene
		if(Back.instance.transition == false) { 
			
			// Pick up spear
			if(Globals.instance.cat17SandbagPlaced == true && Inventory.instance.spearRemove == false) {
				Inventory.instance.pickupSound.Play();
				
				// Add spear to inventory
				Inventory.instance.gameInventory.Add("spear");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				// Set position of spear in our inventory
				Inventory.instance.spearPosition = Inventory.instance.gameInventory.IndexOf("spear");
				ES2.Save(Inventory.instance.spearPosition, "catacombssave.sav?tag=spearPosition");
				
				// Set that we have removed the object
				Inventory.instance.spearRemove = true;
				ES2.Save(Inventory.instance.spearRemove, "catacombssave.sav?tag=spearRemove");
				
				// Run inventory calculation
				Inventory.instance.InventoryCheck();
				
				// Hide Spear
				spearGameObject.SetActive(false);
				
			} else if(Globals.instance.cat17SandbagPlaced == false) {
				
				// Tell popup a label
				PopupController.instance.popupLabel.text = "The coffin won't open.";
				PopupController.instance.EnablePopup();
			}
		}
	}
}

/*
 * Lets the player tie a rope to a gunpowder barrel in view 6, and makes the rope visuals match
 * saved progress when the scene loads. Start reads persisted flags on the Globals singleton to
 * turn the rope objects on. OnMouseDown picks one of three cases from the selected inventory item:
 * no rope item selected shows a popup, "wellrope" is swapped for "wellropeotherend", and
 * "wellropeotherend" is used up and both rope objects appear. Each inventory or flag change is
 * saved through ES2 as soon as it is made, and InventoryCheck is called after each removal and
 * addition.
 */
using UnityEngine;

public class Cat12BarrelTrigger : MonoBehaviour {

	public GameObject wellropeGameObject;

	public GameObject ropelongGameObject;

	// Use this for initialization
	void Start () {
		// Runs before any click, so the rope objects already match the saved flags when the view
		// opens.
		CheckBarrel();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Only turns objects on. The short rope needs the rope on the barrel and the tomb door still
	/// standing. The long rope also needs the rope on the rock, with the rock not yet in the well.
	/// </summary>
	void CheckBarrel() {

		if (Globals.instance.cat12RopeUsedOnBarrel && !Globals.instance.cat12TombDoorDestroyed) {
			wellropeGameObject.SetActive(true);
		}

		if (Globals.instance.cat12RopeUsedOnBarrel && Globals.instance.cat12RopeUsedOnRock && !Globals.instance.cat12RockPushedinWell) {
			ropelongGameObject.SetActive(true);
		}


	}

	void OnMouseDown() {
		
		// Clicks are ignored during a view transition and in any view other than 6.
		if(Back.instance.transition == false && Back.instance.scene == 6) {

			// Once cat12RopeUsedOnBarrel is saved, none of the three branches match, so later
			// clicks do nothing. If both rope items are selected, nothing happens either.
			if (Inventory.instance.wellropeSelected == false && Inventory.instance.wellropeotherendSelected == false && Globals.instance.cat12RopeUsedOnBarrel == false) {
				PopupController.instance.popupLabel.text = "It's a barrel full of gunpowder. It's too heavy to move without assistance.";
				PopupController.instance.EnablePopup();
			} else if (Inventory.instance.wellropeSelected && Inventory.instance.wellropeotherendSelected == false && Globals.instance.cat12RopeUsedOnBarrel == false) {

				GetComponent<AudioSource>().Play();
				
				Inventory.instance.wellropeSelected = false;
				Inventory.instance.gameInventory.Remove("wellrope");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				
				// A position of -1 marks the item as having no inventory slot.
				Inventory.instance.wellropePosition = -1;
				ES2.Save(Inventory.instance.wellropePosition, "catacombssave.sav?tag=wellropePosition");
				
				Inventory.instance.InventoryCheck();
				
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				Globals.instance.cat12RopeUsedOnBarrel = true;
				ES2.Save(Globals.instance.cat12RopeUsedOnBarrel, "catacombssave.sav?tag=cat12RopeUsedOnBarrel");
				
				// The free end of the rope goes back into the inventory. Its slot is its index
				// after Add: for example, ["key","wellropeotherend"] gives slot 1.
				Inventory.instance.gameInventory.Add("wellropeotherend");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				Inventory.instance.wellropeotherendPosition = Inventory.instance.gameInventory.IndexOf("wellropeotherend");
				ES2.Save(Inventory.instance.wellropeotherendPosition, "catacombssave.sav?tag=wellropeotherendPosition");
				
				// Sets the collected flag, the same kind of ...Remove flag the other triggers set
				// after adding an item.
				Inventory.instance.wellropeotherendRemove = true;
				ES2.Save(Inventory.instance.wellropeotherendRemove, "catacombssave.sav?tag=wellropeotherendRemove");
				
				Inventory.instance.InventoryCheck();

				wellropeGameObject.SetActive(true);

			} else if (Inventory.instance.wellropeSelected == false && Inventory.instance.wellropeotherendSelected && Globals.instance.cat12RopeUsedOnBarrel == false) {
				
				// Choosing the free end first uses it up directly and shows both rope objects. The
				// "wellrope" step is skipped.
				Inventory.instance.wellropeotherendSelected = false;
				Inventory.instance.gameInventory.Remove("wellropeotherend");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				
				Inventory.instance.wellropeotherendPosition = -1;
				ES2.Save(Inventory.instance.wellropeotherendPosition, "catacombssave.sav?tag=wellropeotherendPosition");
				
				Inventory.instance.InventoryCheck();
				
				PopupController.instance.popupLabelGameObject.SetActive(false);

				Globals.instance.cat12RopeUsedOnBarrel = true;
				ES2.Save(Globals.instance.cat12RopeUsedOnBarrel, "catacombssave.sav?tag=cat12RopeUsedOnBarrel");

				wellropeGameObject.SetActive(true);

				ropelongGameObject.SetActive(true);

			}
			
		}
	}



}

/*
 * Drives one slot of a bottle-rack puzzle: a click either places the selected bottle from the
 * inventory into the slot or takes it back out, and every change is saved at once. The slot's
 * state is the shared Globals flag cat13WineSlot8filled, while the bottle count, selection and
 * item list live on the Inventory singleton, so this script, the other slot scripts and the
 * inventory all read and write the same values. After each placement attempt with a bottle
 * selected, and after each removal click, the full pattern of slot flags is compared; a match
 * marks the rack unlocked, saves that and starts the rack's animation.
 */
using UnityEngine;
using System.Xml.Serialization;

public class Cat13WineSlot8 : MonoBehaviour
{

	/// <summary>
	/// Bottle shown in this slot; every path here keeps its active state equal to
	/// cat13WineSlot8filled.
	/// </summary>
	public GameObject bottleslot8GameObject;
	public GameObject wineRackGameObject;
	/// <summary>
	/// Fetched once in Start and used only when the pattern matches, to raise the rack's moving
	/// flag.
	/// </summary>
	private Animator wineRackAnimation;

	// Use this for initialization
	void Start ()
	{
		//check to see if there's a bottle in the slot and if so activate it
		CheckSlot ();
		// CheckSlot does not touch the animator, so it can safely run before this lookup.
		wineRackAnimation = wineRackGameObject.GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	/// <summary>
	/// Restores the slot's visual from the saved flag when the scene loads. It only switches the
	/// bottle on; when the flag is false, the object keeps whatever active state the scene gave it.
	/// </summary>
	void CheckSlot ()
	{
		if (Globals.instance.cat13WineSlot8filled) {
			bottleslot8GameObject.SetActive (true);
		}
	}

	void OnMouseDown ()
	{
		// A click counts only when no transition is running, the view is scene 1 and the rack is
		// still locked. Once CheckIfUnlock sets cat13WineRackUnlocked, this slot stops responding,
		// as does any slot with the same guard.
		if (!Back.instance.transition && Back.instance.scene == 1 && !Globals.instance.cat13WineRackUnlocked) {
			//fill slot
			if (!Globals.instance.cat13WineSlot8filled) {
				// Placing needs the bottle item selected; with nothing selected, a click on an
				// empty slot does nothing at all, not even the sound or the pattern check.
				if (Inventory.instance.bottles1Selected) {
					Cat13BackController.instance.GetComponent<AudioSource> ().Play ();
					// bottlesNumber is the count of bottles carried. Each branch lowers it by one
					// and fills the slot, and only count 1 also removes the bottles1 entry from
					// the item list. For example, with 3 bottles the count drops to 2 and the item
					// stays listed; only its selection is cleared. A count of 0 or above 8 matches
					// no branch: the slot stays empty, yet the sound has already played and the
					// pattern check still runs.
					if (Inventory.instance.bottlesNumber == 1) {
						Inventory.instance.bottlesNumber = 0;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

						Inventory.instance.bottles1Selected = false;

						//remove from inventory array
						Inventory.instance.gameInventory.Remove ("bottles1");
						//resave array
						ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);

						// Position -1 is stored for the removed item, and InventoryCheck is called
						// only after the list, position and selection have all been updated.
						Inventory.instance.bottles1Position = -1;
						ES2.Save (Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
						Inventory.instance.InventoryCheck ();
						
						PopupController.instance.popupLabelGameObject.SetActive (false);
						
						Globals.instance.cat13WineSlot8filled = true;
						ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
						bottleslot8GameObject.SetActive (true);
					} else if (Inventory.instance.bottlesNumber == 2) {
						// With two bottles the count drops to 1, but the bottles1 entry stays in
						// the list, so the last bottle can still be selected and placed.
						Inventory.instance.bottlesNumber = 1;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);

						Globals.instance.cat13WineSlot8filled = true;
						ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
						bottleslot8GameObject.SetActive (true);
					} else if (Inventory.instance.bottlesNumber == 3) {
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 2;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot8filled = true;
						ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
						bottleslot8GameObject.SetActive (true);
					} else if (Inventory.instance.bottlesNumber == 4) {
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 3;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot8filled = true;
						ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
						bottleslot8GameObject.SetActive (true);
					} else if (Inventory.instance.bottlesNumber == 5) {
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 4;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot8filled = true;
						ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
						bottleslot8GameObject.SetActive (true);
					} else if (Inventory.instance.bottlesNumber == 6) {
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 5;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot8filled = true;
						ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
						bottleslot8GameObject.SetActive (true);
					} else if (Inventory.instance.bottlesNumber == 7) {
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 6;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot8filled = true;
						ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
						bottleslot8GameObject.SetActive (true);
					} else if (Inventory.instance.bottlesNumber == 8) {
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 7;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot8filled = true;
						ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
						bottleslot8GameObject.SetActive (true);
					}
					// The pattern is checked on every fill attempt, and again when a bottle is taken
					// out.
					CheckIfUnlock ();
				} 
			}
			//empty slot
			else if (Globals.instance.cat13WineSlot8filled) {
				// Removal works whether or not anything is selected: the pickup sound plays first,
				// then the count rises by one and the slot is cleared.
				Inventory.instance.pickupSound.Play ();
				
				// From 0, the bottle item has to come back into the list. It is added, its index
				// is read back with IndexOf rather than assumed, and bottles1Remove is set and
				// saved. All of this happens before InventoryCheck runs and before the count
				// becomes 1.
				if (Inventory.instance.bottlesNumber == 0) {
					//add to inventory
					Inventory.instance.gameInventory.Add ("bottles1");
					ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf ("bottles1");
					ES2.Save (Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
					Inventory.instance.bottles1Remove = true;
					ES2.Save (Inventory.instance.bottles1Remove, "catacombssave.sav?tag=bottles1Remove");
					Inventory.instance.InventoryCheck ();
					Inventory.instance.bottlesNumber = 1;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot8filled = false;
					ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
					bottleslot8GameObject.SetActive (false);
				} else if (Inventory.instance.bottlesNumber == 1) {
					Inventory.instance.bottlesNumber = 2;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot8filled = false;
					ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
					bottleslot8GameObject.SetActive (false);
				} else if (Inventory.instance.bottlesNumber == 2) {
					Inventory.instance.bottlesNumber = 3;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

					Globals.instance.cat13WineSlot8filled = false;
					ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
					bottleslot8GameObject.SetActive (false);
				} else if (Inventory.instance.bottlesNumber == 3) {
					Inventory.instance.bottlesNumber = 4;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot8filled = false;
					ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
					bottleslot8GameObject.SetActive (false);
				} else if (Inventory.instance.bottlesNumber == 4) {
					Inventory.instance.bottlesNumber = 5;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot8filled = false;
					ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
					bottleslot8GameObject.SetActive (false);
				} else if (Inventory.instance.bottlesNumber == 5) {
					Inventory.instance.bottlesNumber = 6;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot8filled = false;
					ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
					bottleslot8GameObject.SetActive (false);
				} else if (Inventory.instance.bottlesNumber == 6) {
					Inventory.instance.bottlesNumber = 7;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot8filled = false;
					ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
					bottleslot8GameObject.SetActive (false);
				} else if (Inventory.instance.bottlesNumber == 7) {
					Inventory.instance.bottlesNumber = 8;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot8filled = false;
					ES2.Save (Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
					bottleslot8GameObject.SetActive (false);
				}
				// This also runs in the count-8 case, where nothing changed, so such a click just
				// re-tests the current pattern.
				CheckIfUnlock ();
			}
		}
	}

	/// <summary>
	/// Every slot must match the pattern, and the vase in room 14 must be filled too. Slot 8 itself
	/// must be empty, so this check can pass only when it runs after a bottle is taken out of this
	/// slot.
	/// </summary>
	void CheckIfUnlock ()
	{
		//see if all slots are filled correctly
		if (Globals.instance.cat13WineSlot1filled == true && Globals.instance.cat13WineSlot2filled == false && Globals.instance.cat13WineSlot3filled == false && Globals.instance.cat13WineSlot4filled == true && Globals.instance.cat13WineSlot5filled == false && Globals.instance.cat13WineSlot6filled == true && Globals.instance.cat13WineSlot7filled == true && Globals.instance.cat13WineSlot8filled == false && Globals.instance.cat13WineSlot9filled == false && Globals.instance.cat13WineSlot10filled == true && Globals.instance.cat13WineSlot11filled == true && Globals.instance.cat13WineSlot12filled == false && Globals.instance.cat13WineSlot13filled == true && Globals.instance.cat13WineSlot14filled == false && Globals.instance.cat13WineSlot15filled == false && Globals.instance.cat13WineSlot16filled == true && Globals.instance.cat14VaseFilled == true) {
			// The pattern wants slots 1, 4, 6, 7, 10, 11, 13 and 16 filled, the other eight empty,
			// and cat14VaseFilled set. A match plays this object's own AudioSource rather than the
			// back-controller sound used when placing.
			GetComponent<AudioSource> ().Play ();
			// Setting this flag is what blocks all further clicks through the guard at the top of
			// OnMouseDown; it is saved under its own tag like the slot flags.
			Globals.instance.cat13WineRackUnlocked = true;
			ES2.Save (Globals.instance.cat13WineRackUnlocked, "catacombssave.sav?tag=cat13WineRackUnlocked");
			// Only raises the winerackmoving bool; nothing here lowers it again.
			wineRackAnimation.SetBool ("winerackmoving", true);
		}
	}
}

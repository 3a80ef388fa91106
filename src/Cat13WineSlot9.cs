/*
 * Handles clicks on one slot of the wine rack, moving a bottle between the player's inventory and
 * the slot. Each move saves the slot flag and the bottle count, and also the item list when the
 * last bottle leaves or the first returns. The state is shared rather than owned: the filled flag
 * sits on Globals, and the count, selection and list sit on Inventory. The same sixteen-flag
 * pattern check runs here as in the slot 8 script, so whichever slot makes the final matching
 * change is the one that unlocks the rack and starts its animation.
 */
using UnityEngine;
using System.Xml.Serialization;

public class Cat13WineSlot9 : MonoBehaviour
{

	/// <summary>
	/// Bottle shown in slot 9; CheckSlot and both click paths keep its active state equal to
	/// cat13WineSlot9filled.
	/// </summary>
	public GameObject bottleslot9GameObject;
	public GameObject wineRackGameObject;
	/// <summary>
	/// Taken from wineRackGameObject in Start and driven only through the winerackmoving bool when
	/// the pattern matches.
	/// </summary>
	private Animator wineRackAnimation;

	// Use this for initialization
	void Start ()
	{
		//check to see if there's a bottle in the slot and if so activate it
		CheckSlot ();
		wineRackAnimation = wineRackGameObject.GetComponent<Animator> ();
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}

	/// <summary>
	/// Scene-load restore: a saved filled flag shows the bottle, and an empty flag changes nothing.
	/// </summary>
	void CheckSlot ()
	{
		if (Globals.instance.cat13WineSlot9filled) {
			bottleslot9GameObject.SetActive (true);
		}
	}

	void OnMouseDown ()
	{
		// Three conditions gate every click: no transition in progress, scene 1 as the current
		// view, and the rack still locked. After the unlock, none of the branches below can run
		// again.
		if (!Back.instance.transition && Back.instance.scene == 1 && !Globals.instance.cat13WineRackUnlocked) {
			//fill slot
			if (!Globals.instance.cat13WineSlot9filled) {
				// The fill path requires the bottle item to be selected; without it, clicking an
				// empty slot is silently ignored.
				if (Inventory.instance.bottles1Selected) {
					// The sound plays before the count is checked, so it is heard even when the
					// count matches no branch and nothing is placed.
					Cat13BackController.instance.GetComponent<AudioSource> ().Play ();
					// Count 1 is the only case that leaves the player with no bottles, so it alone
					// removes the bottles1 entry. It then saves the shortened list, stores
					// position -1, refreshes with InventoryCheck and hides the popup label.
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

						Inventory.instance.bottles1Position = -1;
						ES2.Save (Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
						Inventory.instance.InventoryCheck ();
						
						PopupController.instance.popupLabelGameObject.SetActive (false);
						
						Globals.instance.cat13WineSlot9filled = true;
						ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
						bottleslot9GameObject.SetActive (true);
					} else if (Inventory.instance.bottlesNumber == 2) {
						Inventory.instance.bottlesNumber = 1;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);

						Globals.instance.cat13WineSlot9filled = true;
						ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
						bottleslot9GameObject.SetActive (true);
					} else if (Inventory.instance.bottlesNumber == 3) {
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 2;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot9filled = true;
						ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
						bottleslot9GameObject.SetActive (true);
					} else if (Inventory.instance.bottlesNumber == 4) {
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 3;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot9filled = true;
						ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
						bottleslot9GameObject.SetActive (true);
					} else if (Inventory.instance.bottlesNumber == 5) {
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 4;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot9filled = true;
						ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
						bottleslot9GameObject.SetActive (true);
					} else if (Inventory.instance.bottlesNumber == 6) {
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 5;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot9filled = true;
						ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
						bottleslot9GameObject.SetActive (true);
					} else if (Inventory.instance.bottlesNumber == 7) {
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 6;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot9filled = true;
						ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
						bottleslot9GameObject.SetActive (true);
					} else if (Inventory.instance.bottlesNumber == 8) {
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 7;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot9filled = true;
						ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
						bottleslot9GameObject.SetActive (true);
					}
					// Tested after every click with a bottle selected. Because the pattern needs
					// slot 9 empty, a successful placement here can never complete it.
					CheckIfUnlock ();
				} 
			}
			//empty slot
			else if (Globals.instance.cat13WineSlot9filled) {
				// Taking a bottle back does not depend on any selection; the pickup sound plays
				// before the count is looked at.
				Inventory.instance.pickupSound.Play ();
				
				// When the player holds none, the bottles1 item is recreated. It is added to the
				// list, its position is read back with IndexOf and saved, bottles1Remove is set
				// and saved, and InventoryCheck runs, all before the count is raised to 1.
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
					
					Globals.instance.cat13WineSlot9filled = false;
					ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
					bottleslot9GameObject.SetActive (false);
				} else if (Inventory.instance.bottlesNumber == 1) {
					Inventory.instance.bottlesNumber = 2;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot9filled = false;
					ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
					bottleslot9GameObject.SetActive (false);
				} else if (Inventory.instance.bottlesNumber == 2) {
					Inventory.instance.bottlesNumber = 3;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

					Globals.instance.cat13WineSlot9filled = false;
					ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
					bottleslot9GameObject.SetActive (false);
				} else if (Inventory.instance.bottlesNumber == 3) {
					Inventory.instance.bottlesNumber = 4;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot9filled = false;
					ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
					bottleslot9GameObject.SetActive (false);
				} else if (Inventory.instance.bottlesNumber == 4) {
					Inventory.instance.bottlesNumber = 5;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot9filled = false;
					ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
					bottleslot9GameObject.SetActive (false);
				} else if (Inventory.instance.bottlesNumber == 5) {
					Inventory.instance.bottlesNumber = 6;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot9filled = false;
					ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
					bottleslot9GameObject.SetActive (false);
				} else if (Inventory.instance.bottlesNumber == 6) {
					Inventory.instance.bottlesNumber = 7;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot9filled = false;
					ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
					bottleslot9GameObject.SetActive (false);
				} else if (Inventory.instance.bottlesNumber == 7) {
					Inventory.instance.bottlesNumber = 8;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot9filled = false;
					ES2.Save (Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
					bottleslot9GameObject.SetActive (false);
				}
				// Runs after every removal click, including the count-8 case where nothing
				// changed.
				CheckIfUnlock ();
			}
		}
	}

	/// <summary>
	/// Requires the exact pattern: slots 1, 4, 6, 7, 10, 11, 13 and 16 filled, the rest empty, and
	/// cat14VaseFilled set. If any one flag differs, the rack stays locked and nothing happens.
	/// </summary>
	void CheckIfUnlock ()
	{
		//see if all slots are filled correctly
		if (Globals.instance.cat13WineSlot1filled == true && Globals.instance.cat13WineSlot2filled == false && Globals.instance.cat13WineSlot3filled == false && Globals.instance.cat13WineSlot4filled == true && Globals.instance.cat13WineSlot5filled == false && Globals.instance.cat13WineSlot6filled == true && Globals.instance.cat13WineSlot7filled == true && Globals.instance.cat13WineSlot8filled == false && Globals.instance.cat13WineSlot9filled == false && Globals.instance.cat13WineSlot10filled == true && Globals.instance.cat13WineSlot11filled == true && Globals.instance.cat13WineSlot12filled == false && Globals.instance.cat13WineSlot13filled == true && Globals.instance.cat13WineSlot14filled == false && Globals.instance.cat13WineSlot15filled == false && Globals.instance.cat13WineSlot16filled == true&& Globals.instance.cat14VaseFilled == true) {
			// On a match, the sound comes from this object's own AudioSource, the unlocked flag is
			// set and saved, and the rack's Animator bool is raised. The flag is what shuts off
			// further slot clicks.
			GetComponent<AudioSource> ().Play ();
			Globals.instance.cat13WineRackUnlocked = true;
			ES2.Save (Globals.instance.cat13WineRackUnlocked, "catacombssave.sav?tag=cat13WineRackUnlocked");
			wineRackAnimation.SetBool ("winerackmoving", true);
		}
	}
}

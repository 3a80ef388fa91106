/*
 * Handles clicks on one slot of the wine-rack puzzle, moving a bottle between the player's
 * inventory count and this slot and then testing the rack's unlock pattern. Start caches the
 * rack's Animator and restores the bottle model from the saved slot flag. OnMouseDown works on
 * shared state in the Globals and Inventory singletons and saves each changed value with ES2 the
 * moment it changes. CheckIfUnlock runs after a placement and also after a pickup. In the required
 * pattern this slot is empty, so taking its bottle out can be the move that solves the puzzle.
 */
using UnityEngine;

public class Cat13WineSlot12 : MonoBehaviour
{
	/// <summary>
	/// Bottle model for slot 12, shown while the slot holds a bottle and hidden after pickup.
	/// </summary>
	public GameObject bottleslot12GameObject;
	/// <summary>
	/// Must have an Animator, which Start looks up once.
	/// </summary>
	public GameObject wineRackGameObject;
	/// <summary>
	/// Set in Start; CheckIfUnlock relies on it being assigned before any click.
	/// </summary>
	Animator wineRackAnimation;

	// Use this for initialization
	void Start ()
	{
		wineRackAnimation = wineRackGameObject.GetComponent<Animator> ();
		// Called after caching the Animator so a saved filled slot is visible as soon as the scene
		// starts.
		CheckSlot ();
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	/// <summary>
	/// Only activates the model. An empty saved slot leaves the object as the scene placed it.
	/// </summary>
	void CheckSlot ()
	{
		if (Globals.instance.cat13WineSlot12filled == true)
		{
			bottleslot12GameObject.SetActive (true);
		}
	}

	void OnMouseDown ()
	{
		// Blocks input during a transition, outside scene 1, and after the rack has been unlocked.
		if (Back.instance.transition == false && Back.instance.scene == 1 && Globals.instance.cat13WineRackUnlocked == false)
		{
			// Placing needs both an empty slot and the bottles item selected.
			if (Globals.instance.cat13WineSlot12filled == false)
			{
				if (Inventory.instance.bottles1Selected == true)
				{
					// Plays the back controller's sound before the count is examined, even when no
					// branch below applies.
					Cat13BackController.instance.GetComponent<AudioSource>().Play ();	
					// Counts from 1 to 8 are each lowered by one. The slot is marked filled and
					// both values are saved.
					if (Inventory.instance.bottlesNumber == 1)
					{
						// Dropping the count to 0 takes the item out of the inventory list, saves
						// position -1, refreshes the display and hides the popup label.
						Inventory.instance.bottlesNumber = 0;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.gameInventory.Remove("bottles1");
						ES2.Save (Inventory.instance.gameInventory,"catacombssave.sav?tag=gameInventory");	
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottles1Position = -1;
						ES2.Save (Inventory.instance.bottles1Position,"catacombssave.sav?tag=bottles1Position");
						Inventory.instance.InventoryCheck ();	
						PopupController.instance.popupLabelGameObject.SetActive (false);
						Globals.instance.cat13WineSlot12filled = true;
						ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
						bottleslot12GameObject.SetActive (true);
					}
					else if (Inventory.instance.bottlesNumber == 2)
					{
						// Here the item remains in the list, but the selection is cleared, so each
						// placement needs a fresh selection. For example, a count of 2 becomes 1.
						Inventory.instance.bottlesNumber = 1;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Globals.instance.cat13WineSlot12filled = true;
						ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
						bottleslot12GameObject.SetActive (true);
					}
					else if (Inventory.instance.bottlesNumber == 3)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 2;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot12filled = true;
						ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
						bottleslot12GameObject.SetActive (true);
					}
					else if (Inventory.instance.bottlesNumber == 4)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 3;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot12filled = true;
						ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
						bottleslot12GameObject.SetActive (true);
					}
					else if (Inventory.instance.bottlesNumber == 5)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 4;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot12filled = true;
						ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
						bottleslot12GameObject.SetActive (true);
					}
					else if (Inventory.instance.bottlesNumber == 6)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 5;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot12filled = true;
						ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
						bottleslot12GameObject.SetActive (true);
					}
					else if (Inventory.instance.bottlesNumber == 7)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 6;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot12filled = true;
						ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
						bottleslot12GameObject.SetActive (true);
					}
					else if (Inventory.instance.bottlesNumber == 8)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 7;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot12filled = true;
						ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
						bottleslot12GameObject.SetActive (true);
					}
					// After a successful placement the slot flag is true while the pattern needs
					// it false. The check can therefore only pass here when no branch changed the
					// slot.
					CheckIfUnlock ();
				}
			}
			else if (Globals.instance.cat13WineSlot12filled == true)
			{
				// Clicking a filled slot always plays the pickup sound, with or without a selected
				// item.
				Inventory.instance.pickupSound.Play ();	
				// Counts from 0 to 7 are each raised by one and the slot is cleared. At 8 or above
				// the bottle stays put.
				if (Inventory.instance.bottlesNumber == 0)
				{
					// From 0 the item has to be re-added, its list index saved as the new position
					// and bottles1Remove saved as true. The display is refreshed before the count
					// becomes 1.
					Inventory.instance.gameInventory.Add ("bottles1");
					ES2.Save (Inventory.instance.gameInventory,"catacombssave.sav?tag=gameInventory");
					Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf ("bottles1");
					ES2.Save (Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
					Inventory.instance.bottles1Remove = true;
					ES2.Save (Inventory.instance.bottles1Remove, "catacombssave.sav?tag=bottles1Remove");
					Inventory.instance.InventoryCheck ();
					Inventory.instance.bottlesNumber = 1;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot12filled = false;
					ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
					bottleslot12GameObject.SetActive (false);
				}
				else if (Inventory.instance.bottlesNumber == 1)
				{
					// Holding bottles already, the pickup only bumps the count, for example from 1
					// to 2, and empties the slot.
					Inventory.instance.bottlesNumber = 2;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot12filled = false;
					ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
					bottleslot12GameObject.SetActive (false);
				}
				else if (Inventory.instance.bottlesNumber == 2)
				{
					Inventory.instance.bottlesNumber = 3;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot12filled = false;
					ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
					bottleslot12GameObject.SetActive (false);
				}
				else if (Inventory.instance.bottlesNumber == 3)
				{
					Inventory.instance.bottlesNumber = 4;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot12filled = false;
					ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
					bottleslot12GameObject.SetActive (false);
				}
				else if (Inventory.instance.bottlesNumber == 4)
				{
					Inventory.instance.bottlesNumber = 5;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot12filled = false;
					ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
					bottleslot12GameObject.SetActive (false);
				}
				else if (Inventory.instance.bottlesNumber == 5)
				{
					Inventory.instance.bottlesNumber = 6;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot12filled = false;
					ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
					bottleslot12GameObject.SetActive (false);
				}
				else if (Inventory.instance.bottlesNumber == 6)
				{
					Inventory.instance.bottlesNumber = 7;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot12filled = false;
					ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
					bottleslot12GameObject.SetActive (false);
				}
				else if (Inventory.instance.bottlesNumber == 7)
				{
					Inventory.instance.bottlesNumber = 8;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot12filled = false;
					ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
					bottleslot12GameObject.SetActive (false);
				}
				// Taking the bottle out can satisfy the pattern, because slot 12 must be empty.
				// This also runs when the count was 8 or more and nothing changed.
				CheckIfUnlock ();
			}
		}
	}

	/// <summary>
	/// Same test as the other slot scripts. It uses the Animator cached in Start.
	/// </summary>
	void CheckIfUnlock ()
	{
		// Solved only when slots 1, 4, 6, 7, 10, 11, 13 and 16 are filled, the remaining eight are
		// empty, and the vase flag is true.
		if (Globals.instance.cat13WineSlot1filled == true &&
		    Globals.instance.cat13WineSlot2filled == false &&
		    Globals.instance.cat13WineSlot3filled == false &&
		    Globals.instance.cat13WineSlot4filled == true &&
		    Globals.instance.cat13WineSlot5filled == false &&
		    Globals.instance.cat13WineSlot6filled == true &&
		    Globals.instance.cat13WineSlot7filled == true &&
		    Globals.instance.cat13WineSlot8filled == false &&
		    Globals.instance.cat13WineSlot9filled == false &&
		    Globals.instance.cat13WineSlot10filled == true &&
		    Globals.instance.cat13WineSlot11filled == true &&
		    Globals.instance.cat13WineSlot12filled == false &&
		    Globals.instance.cat13WineSlot13filled == true &&
		    Globals.instance.cat13WineSlot14filled == false &&
		    Globals.instance.cat13WineSlot15filled == false &&
		    Globals.instance.cat13WineSlot16filled == true &&
		    Globals.instance.cat14VaseFilled == true)
		{
			// Plays this object's own AudioSource as the unlock sound.
			GetComponent<AudioSource>().Play ();	
			Globals.instance.cat13WineRackUnlocked = true;
			// Persisting the flag makes the OnMouseDown guard reject further slot clicks.
			ES2.Save (Globals.instance.cat13WineRackUnlocked, "catacombssave.sav?tag=cat13WineRackUnlocked");
			// Turns on the Animator bool that moves the rack. This script never clears it.
			wineRackAnimation.SetBool ("winerackmoving", true);		
		}
	}
}

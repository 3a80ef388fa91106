/*
 * Lets the player put a bottle into, or take one out of, a single wine-rack slot, then checks
 * whether the whole rack matches its unlock pattern. Start caches the rack's Animator and shows
 * the bottle model if the saved slot flag is already set. OnMouseDown reads and writes shared
 * state on the Globals and Inventory singletons. It moves one bottle between the inventory count
 * and this slot, and saves each changed value with ES2 straight away. After a placement,
 * CheckIfUnlock compares all sixteen slot flags and a vase flag against a fixed pattern; on a
 * match it saves the unlock and starts the rack animation.
 */
using UnityEngine;

public class Cat13WineSlot11 : MonoBehaviour
{
	/// <summary>
	/// Bottle model for this slot. It is activated when a bottle is placed or the saved flag is
	/// set, and deactivated when the bottle is taken back.
	/// </summary>
	public GameObject bottleslot11GameObject;
	/// <summary>
	/// Object whose Animator moves when the puzzle is solved, so it must carry an Animator
	/// component.
	/// </summary>
	public GameObject wineRackGameObject;
	/// <summary>
	/// Cached in Start and used only by CheckIfUnlock to set the rack's movement flag.
	/// </summary>
	Animator wineRackAnimation;

	// Use this for initialization
	void Start ()
	{
		wineRackAnimation = wineRackGameObject.GetComponent<Animator> ();
		// Runs after the Animator lookup and restores the visible bottle from the saved flag, so a
		// reloaded scene shows slots that were filled earlier.
		CheckSlot ();
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	/// <summary>
	/// This only ever turns the bottle on. If the flag is false, the model keeps whatever active
	/// state the scene gave it.
	/// </summary>
	void CheckSlot ()
	{
		if (Globals.instance.cat13WineSlot11filled == true)
		{
			bottleslot11GameObject.SetActive (true);
		}
	}

	/// <summary>
	/// Unity calls this when this object's collider is clicked.
	/// </summary>
	void OnMouseDown ()
	{
		// Clicks are ignored during a transition, outside scene 1, or once the rack is unlocked,
		// which freezes every slot after the puzzle is solved.
		if (Back.instance.transition == false && Back.instance.scene == 1 && Globals.instance.cat13WineRackUnlocked == false)
		{
			// Empty slot: a bottle can be placed only while the bottles item is selected in the
			// inventory.
			if (Globals.instance.cat13WineSlot11filled == false)
			{
				if (Inventory.instance.bottles1Selected == true)
				{
					// The placement sound plays before the count is tested, so it also plays when
					// the count is 0 or above 8 and no branch changes anything.
					Cat13BackController.instance.GetComponent<AudioSource>().Play ();	
					// Each branch lowers the shared count by one, saves it and marks the slot
					// filled. Only counts from 1 to 8 are handled.
					if (Inventory.instance.bottlesNumber == 1)
					{
						// Placing the last bottle also removes the bottles item from the inventory
						// list, resets its saved position to -1 and refreshes the inventory
						// display.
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
						// Only this last-bottle branch hides the popup label.
						PopupController.instance.popupLabelGameObject.SetActive (false);
						Globals.instance.cat13WineSlot11filled = true;
						ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
						bottleslot11GameObject.SetActive (true);
					}
					else if (Inventory.instance.bottlesNumber == 2)
					{
						// With more than one bottle held, the item stays in the list but is
						// deselected, so the player must select it again for the next slot. For
						// example, a count of 3 becomes 2 and the slot flag is saved as true.
						Inventory.instance.bottlesNumber = 1;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Globals.instance.cat13WineSlot11filled = true;
						ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
						bottleslot11GameObject.SetActive (true);
					}
					else if (Inventory.instance.bottlesNumber == 3)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 2;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot11filled = true;
						ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
						bottleslot11GameObject.SetActive (true);
					}
					else if (Inventory.instance.bottlesNumber == 4)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 3;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot11filled = true;
						ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
						bottleslot11GameObject.SetActive (true);
					}
					else if (Inventory.instance.bottlesNumber == 5)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 4;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot11filled = true;
						ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
						bottleslot11GameObject.SetActive (true);
					}
					else if (Inventory.instance.bottlesNumber == 6)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 5;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot11filled = true;
						ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
						bottleslot11GameObject.SetActive (true);
					}
					else if (Inventory.instance.bottlesNumber == 7)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 6;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot11filled = true;
						ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
						bottleslot11GameObject.SetActive (true);
					}
					else if (Inventory.instance.bottlesNumber == 8)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						Inventory.instance.bottlesNumber = 7;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot11filled = true;
						ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
						bottleslot11GameObject.SetActive (true);
					}
					// Runs after every selected-bottle click, even one where no branch matched.
					// Only a placement is checked here, which fits a pattern in which slot 11 must
					// be filled.
					CheckIfUnlock ();
				}
			}
			else if (Globals.instance.cat13WineSlot11filled == true)
			{
				// Filled slot: a click returns its bottle to the inventory whether or not any item
				// is selected.
				Inventory.instance.pickupSound.Play ();	
				// Each branch raises the count by one and empties the slot. At a count of 8 or
				// more the sound plays but the bottle stays where it is.
				if (Inventory.instance.bottlesNumber == 0)
				{
					// At a count of 0 the bottles item is no longer in the list, so it is added
					// back. Its new index is stored as its position and bottles1Remove is saved as
					// true before the display is refreshed.
					Inventory.instance.gameInventory.Add ("bottles1");
					ES2.Save (Inventory.instance.gameInventory,"catacombssave.sav?tag=gameInventory");
					Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf ("bottles1");
					ES2.Save (Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
					Inventory.instance.bottles1Remove = true;
					ES2.Save (Inventory.instance.bottles1Remove, "catacombssave.sav?tag=bottles1Remove");
					Inventory.instance.InventoryCheck ();
					Inventory.instance.bottlesNumber = 1;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot11filled = false;
					ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
					bottleslot11GameObject.SetActive (false);
				}
				else if (Inventory.instance.bottlesNumber == 1)
				{
					// When other bottles are already held, only the count rises, for example from
					// 1 to 2, and the slot is emptied.
					Inventory.instance.bottlesNumber = 2;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot11filled = false;
					ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
					bottleslot11GameObject.SetActive (false);
				}
				else if (Inventory.instance.bottlesNumber == 2)
				{
					Inventory.instance.bottlesNumber = 3;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot11filled = false;
					ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
					bottleslot11GameObject.SetActive (false);
				}
				else if (Inventory.instance.bottlesNumber == 3)
				{
					Inventory.instance.bottlesNumber = 4;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot11filled = false;
					ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
					bottleslot11GameObject.SetActive (false);
				}
				else if (Inventory.instance.bottlesNumber == 4)
				{
					Inventory.instance.bottlesNumber = 5;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot11filled = false;
					ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
					bottleslot11GameObject.SetActive (false);
				}
				else if (Inventory.instance.bottlesNumber == 5)
				{
					Inventory.instance.bottlesNumber = 6;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot11filled = false;
					ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
					bottleslot11GameObject.SetActive (false);
				}
				else if (Inventory.instance.bottlesNumber == 6)
				{
					Inventory.instance.bottlesNumber = 7;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot11filled = false;
					ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
					bottleslot11GameObject.SetActive (false);
				}
				else if (Inventory.instance.bottlesNumber == 7)
				{
					Inventory.instance.bottlesNumber = 8;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot11filled = false;
					ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
					bottleslot11GameObject.SetActive (false);
				}
			}
		}
	}

	/// <summary>
	/// Needs wineRackAnimation from Start. It is called only after a placement in this slot.
	/// </summary>
	void CheckIfUnlock ()
	{
		// The pattern requires slots 1, 4, 6, 7, 10, 11, 13 and 16 to be filled, the other eight
		// to be empty, and the vase flag to be set. Any other combination leaves the rack locked.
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
			// Uses this object's AudioSource, not the back controller's one that plays on
			// placement.
			GetComponent<AudioSource>().Play ();	
			Globals.instance.cat13WineRackUnlocked = true;
			// Saved at once like the other flags. From then on the guard in OnMouseDown ignores
			// clicks on the slots.
			ES2.Save (Globals.instance.cat13WineRackUnlocked, "catacombssave.sav?tag=cat13WineRackUnlocked");
			// Sets the Animator bool that drives the rack's movement. Nothing here sets it back to
			// false.
			wineRackAnimation.SetBool ("winerackmoving", true);		
		}
	}
}

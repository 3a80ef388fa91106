/*
 * Runs slot 15 of a wine-rack bottle puzzle. A click either places the selected bottle item into
 * the slot or takes the bottle back out, moving one unit between Inventory.instance.bottlesNumber
 * and Globals.instance.cat13WineSlot15filled. Every change is written at once through ES2 under
 * its own tag in catacombssave.sav, and the slot's bottle model is shown or hidden to match the
 * flag. Start caches the rack's Animator and shows a saved bottle. Both placing and removing then
 * call CheckIfUnlock, which compares every slot flag and a vase flag against a fixed pattern and,
 * on a match, ends the puzzle and starts the rack animation.
 */
using UnityEngine;

public class Cat13WineSlot15 : MonoBehaviour
{
	/// <summary>
	/// Bottle model sitting in slot 15; it is shown when a bottle is placed and hidden when it is
	/// taken back.
	/// </summary>
	public GameObject bottleslot15GameObject;
	public GameObject wineRackGameObject;
	/// <summary>
	/// Filled in Start from wineRackGameObject; CheckIfUnlock sets its winerackmoving bool, so the
	/// rack must carry an Animator before the puzzle can be completed.
	/// </summary>
	private Animator wineRackAnimation;

	void Start()
	{
		// Cached once so the unlock check needs no lookup per click; CheckSlot runs after it so a
		// saved bottle appears on scene load.
		wineRackAnimation = wineRackGameObject.GetComponent<Animator>();
		CheckSlot();
	}

	void Update()
	{

	}

	/// <summary>
	/// Only ever turns the bottle on: with the flag false, the object keeps whatever active state
	/// the scene gave it.
	/// </summary>
	private void CheckSlot()
	{
		if (Globals.instance.cat13WineSlot15filled)
		{
			bottleslot15GameObject.SetActive(true);
		}
	}
	
    /// <summary>
    /// Unity calls this for a click over this object's collider; the inner if-else picks placing or
    /// removing from the slot flag alone.
    /// </summary>
    private void OnMouseDown()
	{
		// Clicks are ignored during a transition, outside scene 1, and for good once the rack is
		// unlocked, so solving the puzzle freezes every slot.
		if (!Back.instance.transition && Back.instance.scene == 1 && !Globals.instance.cat13WineRackUnlocked)
		{
			if (!Globals.instance.cat13WineSlot15filled)
			{
				// An empty slot reacts only when the bottle item is the selected inventory item;
				// any other click on it does nothing.
				if (Inventory.instance.bottles1Selected)
				{
					// Placement sound comes from the shared back controller's AudioSource, leaving
					// this object's own source for the unlock sound.
					Cat13BackController.instance.GetComponent<AudioSource>().Play();

					// Each branch takes one bottle off the carried count, e.g. 5 becomes 4; a
					// count outside 1 to 8 matches no branch, so the sound plays and nothing else
					// changes.
					if (Inventory.instance.bottlesNumber == 1)
					{
						// Last bottle: besides dropping the count to 0, the item leaves the
						// inventory list, its saved position is reset to -1 and InventoryCheck is
						// called once the list and position are stored.
						Inventory.instance.bottlesNumber = 0;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

						Inventory.instance.bottles1Selected = false;
						Inventory.instance.gameInventory.Remove("bottles1");
						ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottles1Position = -1;
						ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");

						Inventory.instance.InventoryCheck();

						// The popup label is hidden only in this branch, where the bottle item
						// itself leaves the inventory.
						PopupController.instance.popupLabelGameObject.SetActive(false);

						// The flag is set and saved before the model is shown, so the stored state
						// and the scene agree after the click.
						Globals.instance.cat13WineSlot15filled = true;
						ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
						bottleslot15GameObject.SetActive(true);
					}
					else if (Inventory.instance.bottlesNumber == 2)
					{
						// With bottles still left, the item stays in the inventory list and only
						// the count changes; the selection, its label and its marker are cleared
						// in every branch.
						Inventory.instance.bottlesNumber = 1;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Globals.instance.cat13WineSlot15filled = true;
						ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
						bottleslot15GameObject.SetActive(true);
					}
					else if (Inventory.instance.bottlesNumber == 3)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 2;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

						Globals.instance.cat13WineSlot15filled = true;
						ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
						bottleslot15GameObject.SetActive(true);
					}
					else if (Inventory.instance.bottlesNumber == 4)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 3;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

						Globals.instance.cat13WineSlot15filled = true;
						ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
						bottleslot15GameObject.SetActive(true);
					}
					else if (Inventory.instance.bottlesNumber == 5)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 4;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

						Globals.instance.cat13WineSlot15filled = true;
						ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
						bottleslot15GameObject.SetActive(true);
					}
					else if (Inventory.instance.bottlesNumber == 6)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 5;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

						Globals.instance.cat13WineSlot15filled = true;
						ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
						bottleslot15GameObject.SetActive(true);
					}
					else if (Inventory.instance.bottlesNumber == 7)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 6;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

						Globals.instance.cat13WineSlot15filled = true;
						ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
						bottleslot15GameObject.SetActive(true);
					}
					else if (Inventory.instance.bottlesNumber == 8)
					{
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 7;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

						Globals.instance.cat13WineSlot15filled = true;
						ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
						bottleslot15GameObject.SetActive(true);
					}

					// Checked after placing and again after taking a bottle out, since the
					// pattern needs this slot empty.
					CheckIfUnlock();
				}
			}
			else if (Globals.instance.cat13WineSlot15filled)
			{
				// Removal needs no selection: any click on a filled slot takes the bottle back,
				// with the pickup sound playing first.
				Inventory.instance.pickupSound.Play();
				
				// Each branch adds one to the count, e.g. 3 becomes 4; at 8 or more no branch
				// matches, so the bottle stays in the slot and only the sound plays.
				if (Inventory.instance.bottlesNumber == 0)
				{
					// From zero the item must return to the list: it is appended, its index there
					// is saved as its position, bottles1Remove is set, and InventoryCheck is
					// called before the count becomes 1.
					Inventory.instance.gameInventory.Add("bottles1");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

					Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf("bottles1");
					ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");

					Inventory.instance.bottles1Remove = true;
					ES2.Save(Inventory.instance.bottles1Remove, "catacombssave.sav?tag=bottles1Remove");

					Inventory.instance.InventoryCheck();

					Inventory.instance.bottlesNumber = 1;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

					Globals.instance.cat13WineSlot15filled = false;
					ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
					bottleslot15GameObject.SetActive(false);
				}
				else if (Inventory.instance.bottlesNumber == 1)
				{
					Inventory.instance.bottlesNumber = 2;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

					Globals.instance.cat13WineSlot15filled = false;
					ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
					bottleslot15GameObject.SetActive(false);
				}
				else if (Inventory.instance.bottlesNumber == 2)
				{
					Inventory.instance.bottlesNumber = 3;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

					Globals.instance.cat13WineSlot15filled = false;
					ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
					bottleslot15GameObject.SetActive(false);
				}
				else if (Inventory.instance.bottlesNumber == 3)
				{
					Inventory.instance.bottlesNumber = 4;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

					Globals.instance.cat13WineSlot15filled = false;
					ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
					bottleslot15GameObject.SetActive(false);
				}
				else if (Inventory.instance.bottlesNumber == 4)
				{
					Inventory.instance.bottlesNumber = 5;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

					Globals.instance.cat13WineSlot15filled = false;
					ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
					bottleslot15GameObject.SetActive(false);
				}
				else if (Inventory.instance.bottlesNumber == 5)
				{
					Inventory.instance.bottlesNumber = 6;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

					Globals.instance.cat13WineSlot15filled = false;
					ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
					bottleslot15GameObject.SetActive(false);
				}
				else if (Inventory.instance.bottlesNumber == 6)
				{
					Inventory.instance.bottlesNumber = 7;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

					Globals.instance.cat13WineSlot15filled = false;
					ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
					bottleslot15GameObject.SetActive(false);
				}
				else if (Inventory.instance.bottlesNumber == 7)
				{
					Inventory.instance.bottlesNumber = 8;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

					Globals.instance.cat13WineSlot15filled = false;
					ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
					bottleslot15GameObject.SetActive(false);
				}
				// In this slot, removal is the move that can complete the pattern, because the
				// check wants slot 15 empty.
				CheckIfUnlock();
			}
		}
	}
	
	/// <summary>
	/// Solved layout: slots 1, 4, 6, 7, 10, 11, 13 and 16 filled, the other eight empty, and the
	/// vase flag set. That is eight bottles, the highest count the branches above handle. Any other
	/// layout leaves everything unchanged.
	/// </summary>
	private void CheckIfUnlock()
	{
		if (Globals.instance.cat13WineSlot1filled &&
			!Globals.instance.cat13WineSlot2filled &&
			!Globals.instance.cat13WineSlot3filled &&
			Globals.instance.cat13WineSlot4filled &&
			!Globals.instance.cat13WineSlot5filled &&
			Globals.instance.cat13WineSlot6filled &&
			Globals.instance.cat13WineSlot7filled &&
			!Globals.instance.cat13WineSlot8filled &&
			!Globals.instance.cat13WineSlot9filled &&
			Globals.instance.cat13WineSlot10filled &&
			Globals.instance.cat13WineSlot11filled &&
			!Globals.instance.cat13WineSlot12filled &&
			Globals.instance.cat13WineSlot13filled &&
			!Globals.instance.cat13WineSlot14filled &&
			!Globals.instance.cat13WineSlot15filled &&
			Globals.instance.cat13WineSlot16filled &&
			Globals.instance.cat14VaseFilled)
		{
			// The unlock sound uses this object's AudioSource; the unlocked flag is saved before
			// the animation starts, and from then on OnMouseDown ignores every click.
			GetComponent<AudioSource>().Play();
			
			Globals.instance.cat13WineRackUnlocked = true;
			ES2.Save(Globals.instance.cat13WineRackUnlocked, "catacombssave.sav?tag=cat13WineRackUnlocked");

			wineRackAnimation.SetBool("winerackmoving", true);
		}
	}
}

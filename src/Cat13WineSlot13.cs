/*
 * Lets the player put a bottle into slot 13 of the wine rack by clicking it, or take one back out.
 * Each click keeps a shared bottle count, the inventory list and this slot's filled flag in step,
 * and saves every change at once under its own tag in catacombssave.sav. Start caches the rack's
 * Animator and restores the bottle from the saved flag. OnMouseDown branches on that flag: filling
 * needs the bottles item selected and lowers the count, while emptying raises it. After a fill,
 * CheckIfUnlock compares the slot flags and the vase flag against one fixed layout and, on a
 * match, opens the rack.
 */
using UnityEngine;

public class Cat13WineSlot13 : MonoBehaviour {

	/// <summary>
	/// Bottle shown inside slot 13; turned on when a bottle is placed or a filled slot is restored,
	/// and off when it is taken out.
	/// </summary>
	public GameObject bottleslot13GameObject;
	/// <summary>
	/// Only used in Start to fetch the rack's Animator.
	/// </summary>
	public GameObject wineRackGameObject;
	/// <summary>
	/// Cached once so CheckIfUnlock can set the movement parameter without looking the component up
	/// on each click.
	/// </summary>
	private Animator wineRackAnimation;
	
	// Use this for initialization
	void Start () {
		// GetComponent gives null if wineRackGameObject has no Animator, and CheckIfUnlock would
		// then fail when it sets the bool.
		this.wineRackAnimation = this.wineRackGameObject.GetComponent<Animator>();
		// Makes the slot match the saved flag when the scene loads.
		CheckSlot();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Only switches the bottle on; with the flag false the object keeps the active state the scene
	/// gave it.
	/// </summary>
	void CheckSlot(){
		if(Globals.instance.cat13WineSlot13filled == true){
			bottleslot13GameObject.SetActive(true);
		}
	}
	
	/// <summary>
	/// Unity calls this when the slot's collider is clicked.
	/// </summary>
	void OnMouseDown(){
		// Clicks do nothing while a transition runs, outside scene 1, or once the rack is
		// unlocked, so a solved rack can no longer change.
		if(Back.instance.transition != true && Back.instance.scene == 1 && Globals.instance.cat13WineRackUnlocked == false){
			if(Globals.instance.cat13WineSlot13filled == false){
				//FILL SLOT
				if(Inventory.instance.bottles1Selected == true){
				// An empty slot clicked with no bottle selected does nothing. The sound plays
				// before the count is read, so it still plays when the count is outside 1 to 8 and
				// nothing else changes.
				Cat13BackController.instance.GetComponent<AudioSource>().Play();
					// Placing the last bottle: the count goes from 1 to 0, and the bottles item
					// also leaves the inventory list with its saved position set to -1.
					if(Inventory.instance.bottlesNumber == 1){
						Inventory.instance.bottlesNumber = 0;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
						Inventory.instance.bottles1Selected = false;
						//Save Game
						Inventory.instance.gameInventory.Remove("bottles1");
						ES2.Save(Inventory.instance.gameInventory,"catacombssave.sav?tag=gameInventory");
						
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottles1Position = -1;
						ES2.Save(Inventory.instance.bottles1Position,"catacombssave.sav?tag=bottles1Position");
						
						// Redraws the inventory after the item is gone from the list; the popup
						// label is hidden because no bottle is left to describe.
						Inventory.instance.InventoryCheck();
						PopupController.instance.popupLabelGameObject.SetActive(false);
	
						// The slot flag is saved in the same step as the count, so a reload
						// through CheckSlot shows the same rack.
						Globals.instance.cat13WineSlot13filled = true;
						ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");
						bottleslot13GameObject.SetActive(true);
					}
					else if(Inventory.instance.bottlesNumber == 2){
						// From here up to a count of 8, each branch only lowers the count by one,
						// e.g. 2 becomes 1, and the bottles item stays in the inventory; only its
						// selection and label are cleared.
						Inventory.instance.bottlesNumber = 1;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
			
						Globals.instance.cat13WineSlot13filled = true;
						ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");
						bottleslot13GameObject.SetActive(true);
					}
					else if(Inventory.instance.bottlesNumber == 3){
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 2;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
	
						Globals.instance.cat13WineSlot13filled = true;
						ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");
						bottleslot13GameObject.SetActive(true);
					}
					else if(Inventory.instance.bottlesNumber == 4){
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 3;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot13filled = true;
						ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");
						bottleslot13GameObject.SetActive(true);
					}
					else if(Inventory.instance.bottlesNumber == 5){
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 4;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
												
						Globals.instance.cat13WineSlot13filled = true;
						ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");
						bottleslot13GameObject.SetActive(true);
					}
					else if(Inventory.instance.bottlesNumber == 6){
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 5;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");						
						
						Globals.instance.cat13WineSlot13filled = true;
						ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");
						bottleslot13GameObject.SetActive(true);
						
					}
					else if(Inventory.instance.bottlesNumber == 7){
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 6;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");						
						
						Globals.instance.cat13WineSlot13filled = true;
						ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");
						bottleslot13GameObject.SetActive(true);
					}
					else if(Inventory.instance.bottlesNumber == 8){
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 7;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");						
						
						Globals.instance.cat13WineSlot13filled = true;
						ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");
						bottleslot13GameObject.SetActive(true);
					}
				// Runs after every click made with a bottle selected, even when no count branch
				// matched; taking a bottle out never reaches it.
				CheckIfUnlock();
				}
			}
			
			else if(Globals.instance.cat13WineSlot13filled == true){
				// Taking out needs no selected item. The pickup sound plays before the count is
				// checked, so at a count of 8 or more it plays and the slot stays filled.
				Inventory.instance.pickupSound.Play();
				//GET OUT
				if(Inventory.instance.bottlesNumber == 0){
					// With a count of 0 the item was removed earlier, so it is added back. Its
					// position is read from the list with IndexOf, bottles1Remove is saved as
					// true, and InventoryCheck redraws before the count becomes 1.
					Inventory.instance.gameInventory.Add("bottles1");
					ES2.Save(Inventory.instance.gameInventory,"catacombssave.sav?tag=gameInventory");
					
					Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf("bottles1");
					ES2.Save(Inventory.instance.bottles1Position,"catacombssave.sav?tag=bottles1Position");
					Inventory.instance.bottles1Remove = true;
					ES2.Save(Inventory.instance.bottles1Remove,"catacombssave.sav?tag=bottles1Remove");
					Inventory.instance.InventoryCheck();
					Inventory.instance.bottlesNumber = 1;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot13filled = false;
					ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");

					bottleslot13GameObject.SetActive(false);
				}
				else if(Inventory.instance.bottlesNumber == 1){
					// For counts 1 to 7 the item is still in the inventory, so only the count
					// rises by one, e.g. 4 becomes 5, and the slot is emptied.
					Inventory.instance.bottlesNumber = 2;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot13filled = false;
					ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");

					bottleslot13GameObject.SetActive(false);
				}
				else if(Inventory.instance.bottlesNumber == 2){
					Inventory.instance.bottlesNumber = 3;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot13filled = false;
					ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");

					bottleslot13GameObject.SetActive(false);
				}
				else if(Inventory.instance.bottlesNumber == 3){
					Inventory.instance.bottlesNumber = 4;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot13filled = false;
					ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");

					bottleslot13GameObject.SetActive(false);
				}
				else if(Inventory.instance.bottlesNumber == 4){
					Inventory.instance.bottlesNumber = 5;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot13filled = false;
					ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");

					bottleslot13GameObject.SetActive(false);
				}
				else if(Inventory.instance.bottlesNumber == 5){
					Inventory.instance.bottlesNumber = 6;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot13filled = false;
					ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");

					bottleslot13GameObject.SetActive(false);
				}
				else if(Inventory.instance.bottlesNumber == 6){
					Inventory.instance.bottlesNumber = 7;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot13filled = false;
					ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");

					bottleslot13GameObject.SetActive(false);
				}
				else if(Inventory.instance.bottlesNumber == 7){
					Inventory.instance.bottlesNumber = 8;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot13filled = false;
					ES2.Save(Globals.instance.cat13WineSlot13filled,"catacombssave.sav?tag=cat13WineSlot13filled");

					bottleslot13GameObject.SetActive(false);
				}
			}
			
		}
	}
	
	/// <summary>
	/// Opens the rack only for one exact layout: slots 1, 4, 6, 7, 10, 11, 13 and 16 filled; slots
	/// 2, 3, 5, 8, 9, 12, 14 and 15 empty; and the vase flag set. A bottle in any slot meant to be
	/// empty fails the check just as a missing one does.
	/// </summary>
	void CheckIfUnlock(){
		if(Globals.instance.cat13WineSlot1filled == true && Globals.instance.cat13WineSlot2filled == false && Globals.instance.cat13WineSlot3filled == false && Globals.instance.cat13WineSlot4filled == true && Globals.instance.cat13WineSlot5filled == false && Globals.instance.cat13WineSlot6filled == true && Globals.instance.cat13WineSlot7filled == true && Globals.instance.cat13WineSlot8filled == false && Globals.instance.cat13WineSlot9filled == false && Globals.instance.cat13WineSlot10filled == true && Globals.instance.cat13WineSlot11filled == true && Globals.instance.cat13WineSlot12filled == false && Globals.instance.cat13WineSlot13filled == true && Globals.instance.cat13WineSlot14filled == false && Globals.instance.cat13WineSlot15filled == false && Globals.instance.cat13WineSlot16filled == true && Globals.instance.cat14VaseFilled == true){
			// This plays the AudioSource on this slot's own object, not the back controller's
			// placing sound.
			GetComponent<AudioSource>().Play();
			// Once saved as true, the outer guard in OnMouseDown ignores every later click on the
			// rack, across reloads too.
			Globals.instance.cat13WineRackUnlocked = true;
			ES2.Save(Globals.instance.cat13WineRackUnlocked,"catacombssave.sav?tag=cat13WineRackUnlocked");
			
			// The Animator bool starts the rack's movement; nothing in this class sets it back to
			// false.
			wineRackAnimation.SetBool("winerackmoving",true);
		}
	}
}

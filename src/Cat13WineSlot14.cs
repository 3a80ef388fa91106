/*
 * Lets the player put a bottle into slot 14 of the wine rack by clicking it, or take one back out.
 * A click on an empty slot with the bottles item selected lowers the shared bottle count. A click
 * on a filled slot raises the count again. The slot flag, count and inventory entries are saved at
 * once under their own tags in catacombssave.sav. Start caches the rack's Animator and restores
 * the bottle from the saved flag. CheckIfUnlock runs after both placing and removing, and opens
 * the rack when all slots and the vase match one fixed layout in which slot 14 must stay empty.
 */
using UnityEngine;

/// <summary>
/// Click handler for wine-rack slot 14. It does the same job as slot 13.
/// </summary>
public class Cat13WineSlot14 : MonoBehaviour {

	/// <summary>
	/// Bottle drawn inside slot 14; its active state follows the slot's filled flag through
	/// CheckSlot and OnMouseDown.
	/// </summary>
	public GameObject bottleslot14GameObject;
	/// <summary>
	/// Holds the rack's Animator; read only once, in Start.
	/// </summary>
	public GameObject wineRackGameObject;
	/// <summary>
	/// Kept so CheckIfUnlock can set the movement parameter directly.
	/// </summary>
	private Animator wineRackAnimation;
	
	// Use this for initialization
	void Start () {
		// GetComponent gives null if wineRackGameObject has no Animator, and the later SetBool
		// would then fail.
		this.wineRackAnimation = this.wineRackGameObject.GetComponent<Animator>();
		// Brings the bottle back when the saved flag says the slot was filled before the scene
		// loaded.
		CheckSlot();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void CheckSlot(){
		// A false flag leaves the bottle in whatever active state the scene gave it.
		if(Globals.instance.cat13WineSlot14filled == true){
			bottleslot14GameObject.SetActive(true);
		}
	}
	
	void OnMouseDown(){
		// As in slot 13, clicks are ignored during a transition, outside scene 1, and once the rack
		// is unlocked.
		if(Back.instance.transition != true && Back.instance.scene == 1 && Globals.instance.cat13WineRackUnlocked == false){
			// The saved flag chooses between placing and removing, so each click toggles the slot
			// at most once.
			if(Globals.instance.cat13WineSlot14filled == false){
				//FILL SLOT
				if(Inventory.instance.bottles1Selected == true){
					// The placing sound comes from the back controller's AudioSource and plays
					// before the count is read, so it plays even when the count is outside 1 to 8
					// and nothing changes.
					Cat13BackController.instance.GetComponent<AudioSource>().Play();
					// The unlocked test repeats the outer guard's condition, so only the count
					// decides the branch. At 1 the last bottle is used, and the item also leaves
					// the inventory list.
					if(Inventory.instance.bottlesNumber == 1 && Globals.instance.cat13WineRackUnlocked == false){
						Inventory.instance.bottlesNumber = 0;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
						Inventory.instance.bottles1Selected = false;
						//Save Game
						Inventory.instance.gameInventory.Remove("bottles1");
						ES2.Save(Inventory.instance.gameInventory,"catacombssave.sav?tag=gameInventory");
						
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						// A position of -1 is saved because the item is no longer in the list.
						Inventory.instance.bottles1Position = -1;
						ES2.Save(Inventory.instance.bottles1Position,"catacombssave.sav?tag=bottles1Position");
						
						// Redraws the inventory without the item, then hides the popup label that
						// described it.
						Inventory.instance.InventoryCheck();
						PopupController.instance.popupLabelGameObject.SetActive(false);
	
						// Saved right after the count, so both values reload together.
						Globals.instance.cat13WineSlot14filled = true;
						ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");
						bottleslot14GameObject.SetActive(true);
					}
					else if(Inventory.instance.bottlesNumber == 2){
						// For counts 2 to 8, each branch lowers the count by one, e.g. 5 becomes
						// 4, and leaves the item in the inventory with only its selection and
						// label cleared.
						Inventory.instance.bottlesNumber = 1;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
			
						Globals.instance.cat13WineSlot14filled = true;
						ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");
						bottleslot14GameObject.SetActive(true);
					}
					else if(Inventory.instance.bottlesNumber == 3){
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 2;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
	
						Globals.instance.cat13WineSlot14filled = true;
						ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");
						bottleslot14GameObject.SetActive(true);
					}
					else if(Inventory.instance.bottlesNumber == 4){
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 3;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot14filled = true;
						ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");
						bottleslot14GameObject.SetActive(true);
					}
					else if(Inventory.instance.bottlesNumber == 5){
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 4;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
												
						Globals.instance.cat13WineSlot14filled = true;
						ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");
						bottleslot14GameObject.SetActive(true);
					}
					else if(Inventory.instance.bottlesNumber == 6){
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 5;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");						
						
						Globals.instance.cat13WineSlot14filled = true;
						ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");
						bottleslot14GameObject.SetActive(true);
						
					}
					else if(Inventory.instance.bottlesNumber == 7){
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 6;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");						
						
						Globals.instance.cat13WineSlot14filled = true;
						ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");
						bottleslot14GameObject.SetActive(true);
					}
					else if(Inventory.instance.bottlesNumber == 8){
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 7;
						ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");						
						
						Globals.instance.cat13WineSlot14filled = true;
						ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");
						bottleslot14GameObject.SetActive(true);
					}
					// Slot 14 must be empty in the winning layout, so when a bottle was just
					// placed here the check fails; the call after a removal is the one that can
					// open the rack.
					CheckIfUnlock();
				}
			
			}
			
			else if(Globals.instance.cat13WineSlot14filled == true){
				// No item has to be selected to take a bottle out. The pickup sound plays before
				// the count is checked.
				Inventory.instance.pickupSound.Play();
				//GET OUT
				if(Inventory.instance.bottlesNumber == 0){
					// At a count of 0 the item had been removed, so it is appended again and its
					// new position is read back with IndexOf.
					Inventory.instance.gameInventory.Add("bottles1");
					ES2.Save(Inventory.instance.gameInventory,"catacombssave.sav?tag=gameInventory");
					
					Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf("bottles1");
					ES2.Save(Inventory.instance.bottles1Position,"catacombssave.sav?tag=bottles1Position");
					// bottles1Remove is saved as true and the inventory is redrawn before the
					// count is set to 1.
					Inventory.instance.bottles1Remove = true;
					ES2.Save(Inventory.instance.bottles1Remove,"catacombssave.sav?tag=bottles1Remove");
					Inventory.instance.InventoryCheck();
					Inventory.instance.bottlesNumber = 1;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot14filled = false;
					ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");

					bottleslot14GameObject.SetActive(false);
				}
				else if(Inventory.instance.bottlesNumber == 1){
					// For counts 1 to 7 only the count rises by one, e.g. 1 becomes 2, since the
					// item is still listed.
					Inventory.instance.bottlesNumber = 2;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot14filled = false;
					ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");

					bottleslot14GameObject.SetActive(false);
				}
				else if(Inventory.instance.bottlesNumber == 2){
					Inventory.instance.bottlesNumber = 3;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot14filled = false;
					ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");

					bottleslot14GameObject.SetActive(false);
				}
				else if(Inventory.instance.bottlesNumber == 3){
					Inventory.instance.bottlesNumber = 4;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot14filled = false;
					ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");

					bottleslot14GameObject.SetActive(false);
				}
				else if(Inventory.instance.bottlesNumber == 4){
					Inventory.instance.bottlesNumber = 5;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot14filled = false;
					ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");

					bottleslot14GameObject.SetActive(false);
				}
				else if(Inventory.instance.bottlesNumber == 5){
					Inventory.instance.bottlesNumber = 6;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot14filled = false;
					ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");

					bottleslot14GameObject.SetActive(false);
				}
				else if(Inventory.instance.bottlesNumber == 6){
					Inventory.instance.bottlesNumber = 7;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot14filled = false;
					ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");

					bottleslot14GameObject.SetActive(false);
				}
				else if(Inventory.instance.bottlesNumber == 7){
					Inventory.instance.bottlesNumber = 8;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot14filled = false;
					ES2.Save(Globals.instance.cat13WineSlot14filled,"catacombssave.sav?tag=cat13WineSlot14filled");

					bottleslot14GameObject.SetActive(false);
				}
				// Runs for every click on a filled slot, so removing this bottle can complete the
				// layout and unlock the rack. It also runs when the count was 8 or more and the
				// slot stayed filled.
				CheckIfUnlock();
			}
			
		}
	}
	
	/// <summary>
	/// Same fixed layout as the other slots: slots 1, 4, 6, 7, 10, 11, 13 and 16 filled, slots 2,
	/// 3, 5, 8, 9, 12, 14 and 15 empty, plus the vase flag.
	/// </summary>
	void CheckIfUnlock(){
		if(Globals.instance.cat13WineSlot1filled == true && Globals.instance.cat13WineSlot2filled == false && Globals.instance.cat13WineSlot3filled == false && Globals.instance.cat13WineSlot4filled == true && Globals.instance.cat13WineSlot5filled == false && Globals.instance.cat13WineSlot6filled == true && Globals.instance.cat13WineSlot7filled == true && Globals.instance.cat13WineSlot8filled == false && Globals.instance.cat13WineSlot9filled == false && Globals.instance.cat13WineSlot10filled == true && Globals.instance.cat13WineSlot11filled == true && Globals.instance.cat13WineSlot12filled == false && Globals.instance.cat13WineSlot13filled == true && Globals.instance.cat13WineSlot14filled == false && Globals.instance.cat13WineSlot15filled == false && Globals.instance.cat13WineSlot16filled == true && Globals.instance.cat14VaseFilled == true){
			// Plays this slot object's own AudioSource as the unlock cue.
			GetComponent<AudioSource>().Play();
			// Saving true here makes OnMouseDown's guard reject all further clicks, including
			// after a reload.
			Globals.instance.cat13WineRackUnlocked = true;
			ES2.Save(Globals.instance.cat13WineRackUnlocked,"catacombssave.sav?tag=cat13WineRackUnlocked");
			
			// Starts the rack's movement animation; nothing here resets the bool to false.
			wineRackAnimation.SetBool("winerackmoving",true);
		}
	}
}

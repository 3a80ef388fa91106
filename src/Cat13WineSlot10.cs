/*
 * Lets the player put a bottle into the tenth wine-rack slot, or take it out, by clicking it. Each
 * click trades one unit of Inventory's shared bottle count against this slot's flag in Globals.
 * Every changed value is saved at once through ES2 under its own tag in one save file, and Start
 * reads the slot flag back through CheckSlot to show the bottle. Only a placement runs
 * CheckIfUnlock, which tests all sixteen slot flags plus a vase flag against a fixed pattern. On a
 * match it saves the rack as unlocked and starts its animator, which closes the click guard.
 */
using UnityEngine;

public class Cat13WineSlot10 : MonoBehaviour {
	
	/// <summary>
	/// Shown while this slot is filled and hidden when the bottle is taken back. The scene should
	/// start it inactive, since CheckSlot never hides it.
	/// </summary>
	public GameObject bottleslot10GameObject;
	/// <summary>
	/// Must carry an Animator, which Start caches for CheckIfUnlock to set.
	/// </summary>
	public GameObject wineRackGameObject;
	
	private Animator wineRackAnimation;
	
	void Start () {
		wineRackAnimation = wineRackGameObject.GetComponent<Animator>();
		// The slot's saved flag decides whether the bottle is visible when the scene opens.
		CheckSlot();
	}
	
	
	void Update () {
		
	}
	
	/// <summary>
	/// Activates the bottle only when the saved flag is true; a false flag leaves the object as the
	/// scene set it.
	/// </summary>
	private void CheckSlot(){
		
		if(Globals.instance.cat13WineSlot10filled == true){
			
			bottleslot10GameObject.SetActive(true);
			
		}
		
	}
	
	void OnMouseDown(){
		
		// Three conditions must all hold: no transition running, scene index 1, and a rack not yet
		// unlocked. After the unlock, this slot ignores every click.
		if(Back.instance.transition == false && Back.instance.scene == 1 && Globals.instance.cat13WineRackUnlocked == false){
			
			// When empty, a click places a bottle. When filled, it returns one whatever is
			// selected.
			if(Globals.instance.cat13WineSlot10filled == false){
				
				if(Inventory.instance.bottles1Selected == true){
					
					// The placement sound is played before the count is read, so it also sounds
					// when the count matches no branch.
					Cat13BackController.instance.GetComponent<AudioSource>().Play();
					
					// Each branch maps a held count n in 1 to 8 to n - 1 and fills the slot, for
					// example 5 becomes 4. Only n = 1 removes the item from the inventory.
					if(Inventory.instance.bottlesNumber == 1){
						
						Inventory.instance.bottlesNumber = 0;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						// When the last bottle goes, the "bottles1" entry is removed and its
						// position set to -1, both saved. InventoryCheck is then called once the
						// list has changed.
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.gameInventory.Remove("bottles1");
						ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						Inventory.instance.bottles1Position = -1;
						ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
						Inventory.instance.InventoryCheck();
						
						// The popup label is hidden only in this last-bottle case.
						PopupController.instance.popupLabelGameObject.SetActive(false);
						
						Globals.instance.cat13WineSlot10filled = true;
						ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
						
						bottleslot10GameObject.SetActive(true);
						
					}else if(Inventory.instance.bottlesNumber == 2){
						
						Inventory.instance.bottlesNumber = 1;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						// With bottles still held, the list entry and its saved position stay.
						// Only the selection, item label and select marker are cleared.
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Globals.instance.cat13WineSlot10filled = true;
						ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
						
						bottleslot10GameObject.SetActive(true);
						
					}else if(Inventory.instance.bottlesNumber == 3){
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 2;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot10filled = true;
						ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
						
						bottleslot10GameObject.SetActive(true);
						
					}else if(Inventory.instance.bottlesNumber == 4){
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 3;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot10filled = true;
						ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
						
						bottleslot10GameObject.SetActive(true);
						
					}else if(Inventory.instance.bottlesNumber == 5){
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 4;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot10filled = true;
						ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
						
						bottleslot10GameObject.SetActive(true);
						
					}else if(Inventory.instance.bottlesNumber == 6){
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 5;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot10filled = true;
						ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
						
						bottleslot10GameObject.SetActive(true);
						
					}else if(Inventory.instance.bottlesNumber == 7){
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 6;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot10filled = true;
						ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
						
						bottleslot10GameObject.SetActive(true);
						
					}else if(Inventory.instance.bottlesNumber == 8){
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive(false);
						Inventory.instance.selectGameObject.SetActive(false);
						
						Inventory.instance.bottlesNumber = 7;
						ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Globals.instance.cat13WineSlot10filled = true;
						ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
						
						bottleslot10GameObject.SetActive(true);
						
					}
					
					// Runs once per click that had the bottle selected, even when no branch
					// matched, because a valid placement here may be the move that completes the
					// pattern.
					CheckIfUnlock();
					
				}	
				
			}else if(Globals.instance.cat13WineSlot10filled == true){
				
				// No selection is needed to take a bottle back. The sound plays even at a count of
				// 8, where no branch matches and the slot stays filled.
				Inventory.instance.pickupSound.Play();
				
				// At count 0 the entry was removed on the last placement, so it is appended again.
				// Its position is looked up with IndexOf, for example index 2 when two other items
				// precede it, and saved.
				if(Inventory.instance.bottlesNumber == 0){
					
					Inventory.instance.gameInventory.Add("bottles1");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf("bottles1");
					ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
					// The true value is saved with the rest; nothing in this code clears it.
					Inventory.instance.bottles1Remove = true;
					ES2.Save(Inventory.instance.bottles1Remove, "catacombssave.sav?tag=bottles1Remove");
					Inventory.instance.InventoryCheck();
					
					Inventory.instance.bottlesNumber = 1;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot10filled = false;
					ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
					
					bottleslot10GameObject.SetActive(false);
					
				}else if(Inventory.instance.bottlesNumber == 1){
					
					// Counts 1 to 7 just rise by one, for example 6 becomes 7, because the item is
					// still listed.
					Inventory.instance.bottlesNumber = 2;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot10filled = false;
					ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
					
					bottleslot10GameObject.SetActive(false);	
					
				}else if(Inventory.instance.bottlesNumber == 2){
					
					Inventory.instance.bottlesNumber = 3;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot10filled = false;
					ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
					
					bottleslot10GameObject.SetActive(false);	
					
				}else if(Inventory.instance.bottlesNumber == 3){
					
					Inventory.instance.bottlesNumber = 4;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot10filled = false;
					ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
					
					bottleslot10GameObject.SetActive(false);	
					
				}else if(Inventory.instance.bottlesNumber == 4){
					
					Inventory.instance.bottlesNumber = 5;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot10filled = false;
					ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
					
					bottleslot10GameObject.SetActive(false);	
					
				}else if(Inventory.instance.bottlesNumber == 5){
					
					Inventory.instance.bottlesNumber = 6;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot10filled = false;
					ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
					
					bottleslot10GameObject.SetActive(false);	
					
				}else if(Inventory.instance.bottlesNumber == 6){
					
					Inventory.instance.bottlesNumber = 7;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot10filled = false;
					ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
					
					bottleslot10GameObject.SetActive(false);	
					
				}else if(Inventory.instance.bottlesNumber == 7){
					
					Inventory.instance.bottlesNumber = 8;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot10filled = false;
					ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
					
					bottleslot10GameObject.SetActive(false);	
					
				}
				
			}
			
		}
		
	}

	/// <summary>
	/// The target is slots 1, 4, 6, 7, 10, 11, 13 and 16 filled, slots 2, 3, 5, 8, 9, 12, 14 and 15
	/// empty, and the vase flag true. Because this slot must be filled, emptying it can never
	/// complete the pattern, which is why pickups skip this check.
	/// </summary>
	private void CheckIfUnlock(){
		
		if(Globals.instance.cat13WineSlot1filled == true && 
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
		   Globals.instance.cat14VaseFilled == true){
			
			// The unlock sound comes from this object's own AudioSource, so the slot needs one
			// attached.
			GetComponent<AudioSource>().Play();
			
			// The saved flag keeps the rack unlocked across loads and makes the OnMouseDown guard
			// reject all later clicks.
			Globals.instance.cat13WineRackUnlocked = true;
			ES2.Save(Globals.instance.cat13WineRackUnlocked, "catacombssave.sav?tag=cat13WineRackUnlocked");
			
			// Starts the rack's moving animation through the Animator cached in Start.
			wineRackAnimation.SetBool("winerackmoving", true);
			
		}
		
	}
	
}

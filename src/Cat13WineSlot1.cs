/*
 * Handles clicks on the first of sixteen wine-rack slots. A click with the bottle selected moves
 * one bottle from Inventory's shared bottle count into the slot, and a click on a filled slot
 * moves it back. Each change is written at once with ES2 to its own tag in one save file, so on
 * reload Start and CheckSlot show the same state. After each placement, CheckIfUnlock compares all
 * sixteen slot flags and a vase flag in Globals with one fixed pattern. A match plays a sound,
 * saves the rack as unlocked and starts its animation, after which the click guard ignores the
 * slot.
 */
using UnityEngine;

public class Cat13WineSlot1 : MonoBehaviour {

	/// <summary>
	/// The bottle model for this slot: switched on when a bottle is placed and off when it is taken
	/// back.
	/// </summary>
	public GameObject bottleslot1GameObject;
	/// <summary>
	/// Used only to fetch its Animator in Start, so it must carry one for CheckIfUnlock to drive.
	/// </summary>
	public GameObject wineRackGameObject;

	/// <summary>
	/// Cached in Start and used by CheckIfUnlock, so Start has to run before any click reaches it.
	/// </summary>
	private Animator wineRackAnimation;

	void Start () {
		wineRackAnimation = wineRackGameObject.GetComponent<Animator>();
		// Restores the rack's opened pose on load: if the rack was unlocked in an earlier session,
		// "winerackmoved" is set true at once.
		wineRackAnimation.SetBool("winerackmoved", Globals.instance.cat13WineRackUnlocked);
		CheckSlot();
	}

	
	void Update () {
	
	}

	/// <summary>
	/// Only ever activates the bottle. When the saved flag is false, the object keeps the active
	/// state the scene gave it, so it should start inactive.
	/// </summary>
	private void CheckSlot(){

		if(Globals.instance.cat13WineSlot1filled == true){

			bottleslot1GameObject.SetActive(true);

		}

	}

	void OnMouseDown(){

		// Clicks are ignored during a transition, outside scene 1 and once the rack is unlocked,
		// so a solved rack can no longer be changed.
		if(Back.instance.transition == false && Back.instance.scene == 1 && Globals.instance.cat13WineRackUnlocked == false){

			if(Globals.instance.cat13WineSlot1filled == false){

				// With the slot empty, nothing happens unless the bottle item is selected in the
				// inventory.
				if(Inventory.instance.bottles1Selected == true){

					// The sound plays before the count is read, so with bottlesNumber at 0 or
					// above 8 it still plays even though no branch below changes anything.
					Cat13BackController.instance.GetComponent<AudioSource>().Play();

					// Each branch lowers the held count from n to n - 1 and fills the slot, for
					// example 3 becomes 2. Only the last bottle, 1 to 0, also takes "bottles1" out
					// of the inventory list.
					if(Inventory.instance.bottlesNumber == 1){

					Inventory.instance.bottlesNumber = 0;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

					Inventory.instance.bottles1Selected = false;
					// With no bottles left, the entry is removed and its position reset to -1, and
					// both are saved. InventoryCheck is then called on the changed list.
					Inventory.instance.gameInventory.Remove("bottles1");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);
					Inventory.instance.bottles1Position = -1;
					ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
					Inventory.instance.InventoryCheck();

					// The popup label is hidden only in this last-bottle case.
					PopupController.instance.popupLabelGameObject.SetActive(false);

					Globals.instance.cat13WineSlot1filled = true;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");

					bottleslot1GameObject.SetActive(true);

					}else if(Inventory.instance.bottlesNumber == 2){

					// With 2 held, the count drops to 1. The list entry and saved position stay,
					// and only the selection, item label and select marker are cleared.
					Inventory.instance.bottlesNumber = 1;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

					Inventory.instance.bottles1Selected = false;
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);

					Globals.instance.cat13WineSlot1filled = true;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
					
					bottleslot1GameObject.SetActive(true);

					}else if(Inventory.instance.bottlesNumber == 3){
						
					Inventory.instance.bottles1Selected = false;
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);

					Inventory.instance.bottlesNumber = 2;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot1filled = true;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
					
					bottleslot1GameObject.SetActive(true);
					
					}else if(Inventory.instance.bottlesNumber == 4){
						
					Inventory.instance.bottles1Selected = false;
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);

					Inventory.instance.bottlesNumber = 3;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot1filled = true;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
					
					bottleslot1GameObject.SetActive(true);
					
					}else if(Inventory.instance.bottlesNumber == 5){
						
					Inventory.instance.bottles1Selected = false;
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);

					Inventory.instance.bottlesNumber = 4;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot1filled = true;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
					
					bottleslot1GameObject.SetActive(true);
					
					}else if(Inventory.instance.bottlesNumber == 6){
						
					Inventory.instance.bottles1Selected = false;
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);

					Inventory.instance.bottlesNumber = 5;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot1filled = true;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
					
					bottleslot1GameObject.SetActive(true);
					
					}else if(Inventory.instance.bottlesNumber == 7){
						
					Inventory.instance.bottles1Selected = false;
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);

					Inventory.instance.bottlesNumber = 6;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot1filled = true;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
					
					bottleslot1GameObject.SetActive(true);
					
					}else if(Inventory.instance.bottlesNumber == 8){
						
					Inventory.instance.bottles1Selected = false;
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);

					Inventory.instance.bottlesNumber = 7;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot1filled = true;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
					
					bottleslot1GameObject.SetActive(true);
					
					}

					// Runs on every click that had the bottle selected, even if no branch matched.
					// It is the only call to the unlock check, so taking a bottle back never
					// unlocks the rack.
					CheckIfUnlock();
					
				}	

			}else if(Globals.instance.cat13WineSlot1filled == true){

				// Taking a bottle back needs no selection. The sound plays even at a count of 8,
				// where no branch matches and the slot stays filled.
				Inventory.instance.pickupSound.Play();

				// At 0 the item was removed on the last placement, so it is appended again.
				// IndexOf then gives its index, for example 3 when three other items precede it,
				// which is saved as its position.
				if(Inventory.instance.bottlesNumber == 0){
						
					Inventory.instance.gameInventory.Add("bottles1");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf("bottles1");
					ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
					// Set true and saved on re-adding; nothing in this code clears it.
					Inventory.instance.bottles1Remove = true;
					ES2.Save(Inventory.instance.bottles1Remove, "catacombssave.sav?tag=bottles1Remove");
					Inventory.instance.InventoryCheck();

					Inventory.instance.bottlesNumber = 1;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot1filled = false;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
					
					bottleslot1GameObject.SetActive(false);

				}else if(Inventory.instance.bottlesNumber == 1){
						
					// For counts 1 to 7 the item is still listed, so only the count rises by one,
					// for example 4 becomes 5.
					Inventory.instance.bottlesNumber = 2;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot1filled = false;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
					
					bottleslot1GameObject.SetActive(false);	
				
				}else if(Inventory.instance.bottlesNumber == 2){
						
					Inventory.instance.bottlesNumber = 3;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot1filled = false;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
					
					bottleslot1GameObject.SetActive(false);	
				
				}else if(Inventory.instance.bottlesNumber == 3){
						
					Inventory.instance.bottlesNumber = 4;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot1filled = false;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
					
					bottleslot1GameObject.SetActive(false);	
				
				}else if(Inventory.instance.bottlesNumber == 4){
						
					Inventory.instance.bottlesNumber = 5;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot1filled = false;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
					
					bottleslot1GameObject.SetActive(false);	
				
				}else if(Inventory.instance.bottlesNumber == 5){
						
					Inventory.instance.bottlesNumber = 6;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot1filled = false;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
					
					bottleslot1GameObject.SetActive(false);	
				
				}else if(Inventory.instance.bottlesNumber == 6){
						
					Inventory.instance.bottlesNumber = 7;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot1filled = false;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
					
					bottleslot1GameObject.SetActive(false);	
				
				}else if(Inventory.instance.bottlesNumber == 7){
						
					Inventory.instance.bottlesNumber = 8;
					ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					Globals.instance.cat13WineSlot1filled = false;
					ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
					
					bottleslot1GameObject.SetActive(false);	
				
				}

			}

		}

	}

	/// <summary>
	/// The rack unlocks only when slots 1, 4, 6, 7, 10, 11, 13 and 16 are filled, slots 2, 3, 5, 8,
	/// 9, 12, 14 and 15 are empty, and the vase flag is true. Any extra or missing bottle fails the
	/// test.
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
			
			// This unlock sound comes from this slot's own AudioSource, not the
			// Cat13BackController one used when placing.
			GetComponent<AudioSource>().Play();

			// The saved flag closes the OnMouseDown guard, and on the next load Start sets
			// "winerackmoved" from it.
			Globals.instance.cat13WineRackUnlocked = true;
			ES2.Save(Globals.instance.cat13WineRackUnlocked, "catacombssave.sav?tag=cat13WineRackUnlocked");

			// Starts the rack's moving animation through the cached Animator.
			wineRackAnimation.SetBool("winerackmoving", true);
			
		}

	}


}

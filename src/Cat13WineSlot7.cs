/*
 * Handles the seventh wine-rack slot. A click puts the selected bottle in or takes it out,
 * adjusting the shared bottle count and saving every change at once. When the rack matches its
 * fixed pattern of filled and empty slots, it plays a sound and starts the rack moving. Start
 * restores the bottle from the saved flag and caches the Animator that CheckIfUnlock later drives.
 * All state lives in the Globals and Inventory singletons, so this class keeps only references to
 * scene objects.
 */
using UnityEngine;

public class Cat13WineSlot7 : MonoBehaviour {
	
	
	
	/// <summary>
	/// Visual for the bottle in slot 7. It is activated on load or placement and deactivated on
	/// removal.
	/// </summary>
	public GameObject bottleslot7GameObject;
	public GameObject wineRackGameObject;
	
	/// <summary>
	/// Looked up once in Start. It is null until then, so CheckIfUnlock depends on Start having
	/// run.
	/// </summary>
	Animator wineRackAnimation;

	// Use this for initialization
	void Start () {
		// The slot's appearance comes only from Globals.cat13WineSlot7filled, so the scene must
		// start with the bottle inactive for empty slots.
		CheckSlot ();

		wineRackAnimation = wineRackGameObject.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Only activates the bottle; a false flag leaves the object as the scene set it.
	/// </summary>
	void CheckSlot () {
		if (Globals.instance.cat13WineSlot7filled == true) {
			bottleslot7GameObject.SetActive (true);
		}
	}
	
	void OnMouseDown () {
		// All three conditions must hold. During a transition, outside scene 1, or after the rack
		// has unlocked, clicks are ignored.
		if (Back.instance.transition == false && Back.instance.scene == 1 && Globals.instance.cat13WineRackUnlocked == false) {
			
			if (Globals.instance.cat13WineSlot7filled == false) {
				
				// An empty slot reacts only while the bottles item is selected; otherwise the
				// click has no effect.
				if (Inventory.instance.bottles1Selected == true) {
					// Plays before the count branches, so it is heard even for a count outside 1
					// to 8.
					Cat13BackController.instance.GetComponent<AudioSource>().Play ();
					// When the last bottle is used, bottles1 is removed from gameInventory and its
					// position reset to -1. Both are saved, then InventoryCheck is called and the
					// popup label is hidden.
					if (Inventory.instance.bottlesNumber == 1){
						
						Inventory.instance.bottlesNumber = 0;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.gameInventory.Remove ("bottles1");
						ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						
						Inventory.instance.bottles1Position = -1;
						ES2.Save (Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
						Inventory.instance.InventoryCheck ();
						
						PopupController.instance.popupLabelGameObject.SetActive (false);
						
						// The saved flag is what CheckSlot reads on the next load and what
						// CheckIfUnlock tests.
						Globals.instance.cat13WineSlot7filled = true;
						ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
						bottleslot7GameObject.SetActive (true);
						
						
					} else if (Inventory.instance.bottlesNumber == 2) {
						
						// From 2 up to 8 bottles, each branch stores one less, for example 8
						// becomes 7, and leaves bottles1 in gameInventory.
						Inventory.instance.bottlesNumber = 1;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						
						
						Globals.instance.cat13WineSlot7filled = true;
						ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
						bottleslot7GameObject.SetActive (true);
						
					} else if (Inventory.instance.bottlesNumber == 3) {
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						
						Inventory.instance.bottlesNumber = 2;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot7filled = true;
						ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
						bottleslot7GameObject.SetActive (true);
						
					} else if (Inventory.instance.bottlesNumber == 4) {
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						
						Inventory.instance.bottlesNumber = 3;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot7filled = true;
						ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
						bottleslot7GameObject.SetActive (true);
						
					} else if (Inventory.instance.bottlesNumber == 5) {
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						
						Inventory.instance.bottlesNumber = 4;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot7filled = true;
						ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
						bottleslot7GameObject.SetActive (true);
						
					} else if (Inventory.instance.bottlesNumber == 6) {
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						
						Inventory.instance.bottlesNumber = 5;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot7filled = true;
						ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
						bottleslot7GameObject.SetActive (true);
						
					} else if (Inventory.instance.bottlesNumber == 7) {
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						
						Inventory.instance.bottlesNumber = 6;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot7filled = true;
						ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
						bottleslot7GameObject.SetActive (true);
						
					} else if (Inventory.instance.bottlesNumber == 8) {
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						
						Inventory.instance.bottlesNumber = 7;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot7filled = true;
						ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
						bottleslot7GameObject.SetActive (true);
						
					}
					// Checked only after a placement attempt; removals below never trigger the
					// unlock.
					CheckIfUnlock ();
				}
				
			} else if (Globals.instance.cat13WineSlot7filled == true) {
				// Removing needs no selection and always plays the pickup sound, even if the count
				// matches no branch.
				Inventory.instance.pickupSound.Play ();
				
				// Taking a bottle back with none held re-adds bottles1 to gameInventory and
				// records its IndexOf index. For example, a list with two items gives index 2.
				// bottles1Remove is saved as true, InventoryCheck is called, and the count is set
				// to 1.
				if (Inventory.instance.bottlesNumber == 0){
					
					Inventory.instance.gameInventory.Add ("bottles1");
					ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf ("bottles1");
					ES2.Save (Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
					
					Inventory.instance.bottles1Remove = true;
					ES2.Save (Inventory.instance.bottles1Remove, "catacombssave.sav?tag=bottles1Remove");
					
					Inventory.instance.InventoryCheck ();
					
					Inventory.instance.bottlesNumber = 1;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot7filled = false;
					ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
					bottleslot7GameObject.SetActive (false);
					
					
				} else if (Inventory.instance.bottlesNumber == 1) {
					
					// With 1 to 7 held, the count goes up by one, for example 6 becomes 7. With 8
					// held no branch runs, so the slot keeps its bottle.
					Inventory.instance.bottlesNumber = 2;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot7filled = false;
					ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
					bottleslot7GameObject.SetActive (false);
					
				} else if (Inventory.instance.bottlesNumber == 2) {
					
					Inventory.instance.bottlesNumber = 3;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot7filled = false;
					ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
					bottleslot7GameObject.SetActive (false);
					
				} else if (Inventory.instance.bottlesNumber == 3) {
					
					Inventory.instance.bottlesNumber = 4;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot7filled = false;
					ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
					bottleslot7GameObject.SetActive (false);
					
				} else if (Inventory.instance.bottlesNumber == 4) {
					
					Inventory.instance.bottlesNumber = 5;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot7filled = false;
					ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
					bottleslot7GameObject.SetActive (false);
					
				} else if (Inventory.instance.bottlesNumber == 5) {
					
					Inventory.instance.bottlesNumber = 6;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot7filled = false;
					ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
					bottleslot7GameObject.SetActive (false);
					
				} else if (Inventory.instance.bottlesNumber == 6) {
					
					Inventory.instance.bottlesNumber = 7;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot7filled = false;
					ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
					bottleslot7GameObject.SetActive (false);
					
				} else if (Inventory.instance.bottlesNumber == 7) {
					
					Inventory.instance.bottlesNumber = 8;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot7filled = false;
					ES2.Save (Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
					bottleslot7GameObject.SetActive (false);
					
				}
			} 
		}
	}

	/// <summary>
	/// Same pattern test as the other slots: slots 1, 4, 6, 7, 10, 11, 13 and 16 filled, slots 2,
	/// 3, 5, 8, 9, 12, 14 and 15 empty, and the vase filled.
	/// </summary>
	void CheckIfUnlock () {
		if (Globals.instance.cat13WineSlot1filled == true && Globals.instance.cat13WineSlot2filled == false && Globals.instance.cat13WineSlot3filled == false && Globals.instance.cat13WineSlot4filled == true && Globals.instance.cat13WineSlot5filled == false && Globals.instance.cat13WineSlot6filled == true && Globals.instance.cat13WineSlot7filled == true && Globals.instance.cat13WineSlot8filled == false && Globals.instance.cat13WineSlot9filled == false && Globals.instance.cat13WineSlot10filled == true && Globals.instance.cat13WineSlot11filled == true && Globals.instance.cat13WineSlot12filled == false && Globals.instance.cat13WineSlot13filled == true && Globals.instance.cat13WineSlot14filled == false && Globals.instance.cat13WineSlot15filled == false && Globals.instance.cat13WineSlot16filled == true && Globals.instance.cat14VaseFilled == true) {
			
			// The unlock sound comes from this slot's own AudioSource, so the object needs one
			// attached.
			this.GetComponent<AudioSource>().Play ();
			Globals.instance.cat13WineRackUnlocked = true;
			// Persisting this flag makes the OnMouseDown guard reject clicks after a reload as
			// well.
			ES2.Save (Globals.instance.cat13WineRackUnlocked, "catacombssave.sav?tag=cat13WineRackUnlocked");
			// Sets the bool on the rack's Animator to start its movement; nothing in the code
			// shown sets it back to false.
			wineRackAnimation.SetBool ("winerackmoving", true);
		}
	}
}

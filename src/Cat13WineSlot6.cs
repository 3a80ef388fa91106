/*
 * Lets the player put a bottle from the inventory into one wine-rack slot or take it back out, and
 * opens the rack once the whole rack matches a fixed pattern. Start shows the bottle if the saved
 * flag in Globals says the slot is filled, and caches the rack's Animator. OnMouseDown either
 * lowers the shared bottle count and marks the slot filled, or raises the count and clears the
 * slot. Each changed value is saved with ES2.Save straight away. After a placement, CheckIfUnlock
 * compares all sixteen slot flags and a vase flag in Globals; on a match it plays a sound, saves
 * the unlocked flag and starts the rack animation.
 */
using UnityEngine;

public class Cat13WineSlot6 : MonoBehaviour {


	
	/// <summary>
	/// Bottle shown inside this slot. CheckSlot only ever turns it on, so an empty slot depends on
	/// this object starting inactive in the scene.
	/// </summary>
	public GameObject bottleslot6GameObject;
	public GameObject wineRackGameObject;
	
	/// <summary>
	/// Cached in Start from wineRackGameObject; CheckIfUnlock sets its winerackmoving parameter.
	/// </summary>
	Animator wineRackAnimation;

	// Use this for initialization
	void Start () {
		// Restores the slot's visual from the saved flag, so a reloaded scene shows the bottle
		// again.
		CheckSlot ();

		wineRackAnimation = wineRackGameObject.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Shows the bottle when the global flag is set and never hides it; hiding happens only in
	/// OnMouseDown.
	/// </summary>
	void CheckSlot () {
		if (Globals.instance.cat13WineSlot6filled == true) {
			bottleslot6GameObject.SetActive (true);
		}
	}
	
	void OnMouseDown () {
		// Clicks count only when no transition is running, the scene value is 1 and the rack is
		// not yet unlocked. Once unlocked, this handler ignores clicks, so the solved pattern
		// cannot be undone here.
		if (Back.instance.transition == false && Back.instance.scene == 1 && Globals.instance.cat13WineRackUnlocked == false) {
			
			if (Globals.instance.cat13WineSlot6filled == false) {
				
				// Placing needs the bottles item to be selected in the inventory; without a
				// selection a click on an empty slot does nothing.
				if (Inventory.instance.bottles1Selected == true) {
					// The placement sound plays before the count is checked, so it plays even when
					// bottlesNumber matches none of the branches below.
					Cat13BackController.instance.GetComponent<AudioSource>().Play ();
					// Placing the last bottle: the count drops to 0, bottles1 leaves
					// gameInventory, its position is saved as -1 and InventoryCheck is called. The
					// popup label is hidden only in this branch.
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
						
						// Set and saved before the bottle is shown; CheckIfUnlock reads this flag
						// from Globals rather than from the visual.
						Globals.instance.cat13WineSlot6filled = true;
						ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
						bottleslot6GameObject.SetActive (true);
						
						
					} else if (Inventory.instance.bottlesNumber == 2) {
						
						// For 2 to 8 bottles each branch lowers the count by one, for example 5
						// becomes 4. The selection, label and selector are cleared, but bottles1
						// stays in gameInventory because bottles remain.
						Inventory.instance.bottlesNumber = 1;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						
						
						Globals.instance.cat13WineSlot6filled = true;
						ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
						bottleslot6GameObject.SetActive (true);
						
					} else if (Inventory.instance.bottlesNumber == 3) {
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						
						Inventory.instance.bottlesNumber = 2;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot6filled = true;
						ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
						bottleslot6GameObject.SetActive (true);
						
					} else if (Inventory.instance.bottlesNumber == 4) {
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						
						Inventory.instance.bottlesNumber = 3;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot6filled = true;
						ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
						bottleslot6GameObject.SetActive (true);
						
					} else if (Inventory.instance.bottlesNumber == 5) {
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						
						Inventory.instance.bottlesNumber = 4;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot6filled = true;
						ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
						bottleslot6GameObject.SetActive (true);
						
					} else if (Inventory.instance.bottlesNumber == 6) {
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						
						Inventory.instance.bottlesNumber = 5;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot6filled = true;
						ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
						bottleslot6GameObject.SetActive (true);
						
					} else if (Inventory.instance.bottlesNumber == 7) {
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						
						Inventory.instance.bottlesNumber = 6;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot6filled = true;
						ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
						bottleslot6GameObject.SetActive (true);
						
					} else if (Inventory.instance.bottlesNumber == 8) {
						
						Inventory.instance.bottles1Selected = false;
						Inventory.instance.itemLabelGameObject.SetActive (false);
						Inventory.instance.selectGameObject.SetActive (false);
						
						Inventory.instance.bottlesNumber = 7;
						ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
						
						Globals.instance.cat13WineSlot6filled = true;
						ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
						bottleslot6GameObject.SetActive (true);
						
					}
					// Runs after every placement attempt with a selected bottle, even one where no
					// branch matched. Taking a bottle out never calls it, so only a placement can
					// complete the pattern.
					CheckIfUnlock ();
				}
				
			} else if (Globals.instance.cat13WineSlot6filled == true) {
				// Taking a bottle out needs no selection; the pickup sound plays first, then the
				// count rises by one.
				Inventory.instance.pickupSound.Play ();
				
				// With no bottles held, bottles1 goes back into gameInventory and its position is
				// taken from IndexOf. For example, appended to a list of three items it gets index
				// 3. bottles1Remove is set and saved before InventoryCheck runs, and then the
				// count becomes 1.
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
					
					Globals.instance.cat13WineSlot6filled = false;
					ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
					bottleslot6GameObject.SetActive (false);
					
					
				} else if (Inventory.instance.bottlesNumber == 1) {
					
					// For 1 to 7 bottles held the count simply rises by one, for example 3 becomes
					// 4, since bottles1 is already in the inventory. With 8 held no branch
					// matches, so the sound plays but the slot stays filled.
					Inventory.instance.bottlesNumber = 2;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot6filled = false;
					ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
					bottleslot6GameObject.SetActive (false);
					
				} else if (Inventory.instance.bottlesNumber == 2) {
					
					Inventory.instance.bottlesNumber = 3;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot6filled = false;
					ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
					bottleslot6GameObject.SetActive (false);
					
				} else if (Inventory.instance.bottlesNumber == 3) {
					
					Inventory.instance.bottlesNumber = 4;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot6filled = false;
					ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
					bottleslot6GameObject.SetActive (false);
					
				} else if (Inventory.instance.bottlesNumber == 4) {
					
					Inventory.instance.bottlesNumber = 5;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot6filled = false;
					ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
					bottleslot6GameObject.SetActive (false);
					
				} else if (Inventory.instance.bottlesNumber == 5) {
					
					Inventory.instance.bottlesNumber = 6;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot6filled = false;
					ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
					bottleslot6GameObject.SetActive (false);
					
				} else if (Inventory.instance.bottlesNumber == 6) {
					
					Inventory.instance.bottlesNumber = 7;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot6filled = false;
					ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
					bottleslot6GameObject.SetActive (false);
					
				} else if (Inventory.instance.bottlesNumber == 7) {
					
					Inventory.instance.bottlesNumber = 8;
					ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
					
					Globals.instance.cat13WineSlot6filled = false;
					ES2.Save (Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
					bottleslot6GameObject.SetActive (false);
					
				}
			} 
		}
	}

	/// <summary>
	/// Unlocks only when slots 1, 4, 6, 7, 10, 11, 13 and 16 are filled, the other eight are empty,
	/// and cat14VaseFilled is set. Any extra bottle in a wrong slot blocks it.
	/// </summary>
	void CheckIfUnlock () {
		if (Globals.instance.cat13WineSlot1filled == true && Globals.instance.cat13WineSlot2filled == false && Globals.instance.cat13WineSlot3filled == false && Globals.instance.cat13WineSlot4filled == true && Globals.instance.cat13WineSlot5filled == false && Globals.instance.cat13WineSlot6filled == true && Globals.instance.cat13WineSlot7filled == true && Globals.instance.cat13WineSlot8filled == false && Globals.instance.cat13WineSlot9filled == false && Globals.instance.cat13WineSlot10filled == true && Globals.instance.cat13WineSlot11filled == true && Globals.instance.cat13WineSlot12filled == false && Globals.instance.cat13WineSlot13filled == true && Globals.instance.cat13WineSlot14filled == false && Globals.instance.cat13WineSlot15filled == false && Globals.instance.cat13WineSlot16filled == true && Globals.instance.cat14VaseFilled == true) {

			// Plays this slot's own AudioSource, not the Cat13BackController source used for
			// placing.
			this.GetComponent<AudioSource>().Play ();
			// Once saved, this flag makes the guard in OnMouseDown reject all later clicks on this
			// slot.
			Globals.instance.cat13WineRackUnlocked = true;
			ES2.Save (Globals.instance.cat13WineRackUnlocked, "catacombssave.sav?tag=cat13WineRackUnlocked");
			// Uses the Animator cached in Start, so Start must have run before the first
			// placement.
			wineRackAnimation.SetBool ("winerackmoving", true);
		}
	}
}

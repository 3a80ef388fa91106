/*
 * Handles clicks on the third slot of the same wine rack puzzle, with the same place-and-take-back
 * flow as the second slot but driven by the cat13WineSlot3filled flag. On load the bottle is shown
 * if that flag is saved as true. A click with bottles1 selected puts one bottle into the empty
 * slot and lowers the shared count; a click on a filled slot returns the bottle and raises it.
 * Every changed value is written through ES2 immediately after it changes. Both paths end in
 * CheckIfUnlock, which tests the full sixteen-slot layout and the vase flag before unlocking the
 * rack.
 */
using UnityEngine;

public class Cat13WineSlot3 : MonoBehaviour {
    /// <summary>
    /// Visual bottle for slot 3; shown on placement and hidden on take-back, so it tracks
    /// cat13WineSlot3filled.
    /// </summary>
    public GameObject bottleslot3GameObject;
    /// <summary>
    /// Rack object whose Animator is told to move when the layout matches; it must carry an
    /// Animator component.
    /// </summary>
    public GameObject wineRackGameObject;
    /// <summary>
    /// Held from Start onward so the unlock step can reach the Animator directly.
    /// </summary>
    private Animator wineRackAnimation;

    void Start () {
        // Fetched before CheckSlot and before any click, because CheckIfUnlock calls into it.
        wineRackAnimation = wineRackGameObject.GetComponent<Animator> ();
        // Brings the bottle visual in line with the saved flag at scene start.
        CheckSlot ();
    }

    void Update () {

    }

    /// <summary>
    /// Can only activate the bottle; an empty slot is left as the scene set it.
    /// </summary>
    void CheckSlot() {
        if (Globals.instance.cat13WineSlot3filled == true) {
            bottleslot3GameObject.SetActive (true);
        }
    }

    /// <summary>
    /// Called by Unity on a click on this collider. Which path runs depends only on this slot's
    /// flag; selection matters only when the slot is empty.
    /// </summary>
    void OnMouseDown () {
        // No effect while a transition is running, outside scene 1, or after the rack has been
        // unlocked.
        if (Back.instance.transition == false && Back.instance.scene == 1 && Globals.instance.cat13WineRackUnlocked == false) {
            if (Globals.instance.cat13WineSlot3filled == false) {
                // An empty slot needs bottles1 selected; otherwise the click is silent and changes
                // nothing.
                if (Inventory.instance.bottles1Selected == true) {
                    // Sound comes first and does not depend on the count, so it also plays when
                    // none of the branches below applies.
                    Cat13BackController.instance.GetComponent<AudioSource> ().Play ();
                    // Only at a count of 1 does the inventory lose its bottles1 entry, so this
                    // branch also clears the stored position, reruns InventoryCheck and hides the
                    // popup label.
                    if (Inventory.instance.bottlesNumber == 1) {
                        Inventory.instance.bottlesNumber = 0;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.gameInventory.Remove ("bottles1");
                        ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        // -1 stands for no index in the inventory list for bottles1.
                        Inventory.instance.bottles1Position = -1;
                        ES2.Save (Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
                        // Called after the removal and saves, so it sees the list without
                        // bottles1.
                        Inventory.instance.InventoryCheck ();
                        PopupController.instance.popupLabelGameObject.SetActive (false);
                        // Saved immediately so CheckSlot restores the filled bottle on the next
                        // load.
                        Globals.instance.cat13WineSlot3filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                        bottleslot3GameObject.SetActive (true);
                    } else if (Inventory.instance.bottlesNumber == 2) {
                        Inventory.instance.bottlesNumber = 1;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        Globals.instance.cat13WineSlot3filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                        bottleslot3GameObject.SetActive (true);
                    } else if (Inventory.instance.bottlesNumber == 3) {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        Inventory.instance.bottlesNumber = 2;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Globals.instance.cat13WineSlot3filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                        bottleslot3GameObject.SetActive (true);
                    } else if (Inventory.instance.bottlesNumber == 4) {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        Inventory.instance.bottlesNumber = 3;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Globals.instance.cat13WineSlot3filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                        bottleslot3GameObject.SetActive (true);
                    } else if (Inventory.instance.bottlesNumber == 5) {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        Inventory.instance.bottlesNumber = 4;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Globals.instance.cat13WineSlot3filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                        bottleslot3GameObject.SetActive (true);
                    } else if (Inventory.instance.bottlesNumber == 6) {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        Inventory.instance.bottlesNumber = 5;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Globals.instance.cat13WineSlot3filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                        bottleslot3GameObject.SetActive (true);
                    } else if (Inventory.instance.bottlesNumber == 7) {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        Inventory.instance.bottlesNumber = 6;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Globals.instance.cat13WineSlot3filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                        bottleslot3GameObject.SetActive (true);
                    } else if (Inventory.instance.bottlesNumber == 8) {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        Inventory.instance.bottlesNumber = 7;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Globals.instance.cat13WineSlot3filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                        bottleslot3GameObject.SetActive (true);
                    }
                    // After a placement this slot reads filled, which the layout rejects for slot
                    // 3, so a match from this call needs the flag to have stayed false.
                    CheckIfUnlock ();
                }
            } else if (Globals.instance.cat13WineSlot3filled == true) {
                // Pickup sound plays before the count is examined.
                Inventory.instance.pickupSound.Play();
                // With no bottles held, bottles1 is appended to the list and its index saved, e.g.
                // a list of three other items gives index 3; bottles1Remove is then set and saved
                // before the count becomes 1.
                if (Inventory.instance.bottlesNumber == 0) {
                    Inventory.instance.gameInventory.Add ("bottles1");
                    ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                    Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf("bottles1");
                    ES2.Save (Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
                    Inventory.instance.bottles1Remove = true;
                    ES2.Save (Inventory.instance.bottles1Remove, "catacombssave.sav?tag=bottles1Remove");
                    // Runs once the entry, position and bottles1Remove are in place, ahead of the
                    // count update.
                    Inventory.instance.InventoryCheck ();
                    Inventory.instance.bottlesNumber = 1;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot3filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                    bottleslot3GameObject.SetActive (false);
                } else if (Inventory.instance.bottlesNumber == 1) {
                    Inventory.instance.bottlesNumber = 2;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot3filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                    bottleslot3GameObject.SetActive (false);
                } else if (Inventory.instance.bottlesNumber == 2) {
                    Inventory.instance.bottlesNumber = 3;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot3filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                    bottleslot3GameObject.SetActive (false);
                } else if (Inventory.instance.bottlesNumber == 3) {
                    Inventory.instance.bottlesNumber = 4;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot3filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                    bottleslot3GameObject.SetActive (false);
                } else if (Inventory.instance.bottlesNumber == 4) {
                    Inventory.instance.bottlesNumber = 5;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot3filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                    bottleslot3GameObject.SetActive (false);
                } else if (Inventory.instance.bottlesNumber == 5) {
                    Inventory.instance.bottlesNumber = 6;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot3filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                    bottleslot3GameObject.SetActive (false);
                } else if (Inventory.instance.bottlesNumber == 6) {
                    Inventory.instance.bottlesNumber = 7;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot3filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                    bottleslot3GameObject.SetActive (false);
                } else if (Inventory.instance.bottlesNumber == 7) {
                    Inventory.instance.bottlesNumber = 8;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot3filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
                    bottleslot3GameObject.SetActive (false);
                }
                // With slot 3 now empty, this is the path on which the layout, which needs slot 3
                // empty, can be met.
                CheckIfUnlock ();
            }
        }
    }

    /// <summary>
    /// Requires slots 1, 4, 6, 7, 10, 11, 13 and 16 filled, slots 2, 3, 5, 8, 9, 12, 14 and 15
    /// empty, and cat14VaseFilled true. Eight bottles in the right eight slots with the vase filled
    /// is the only state that passes.
    /// </summary>
    void CheckIfUnlock() {
        if (Globals.instance.cat13WineSlot1filled == true && Globals.instance.cat13WineSlot2filled == false && Globals.instance.cat13WineSlot3filled == false && Globals.instance.cat13WineSlot4filled == true && Globals.instance.cat13WineSlot5filled == false && Globals.instance.cat13WineSlot6filled == true && Globals.instance.cat13WineSlot7filled == true && Globals.instance.cat13WineSlot8filled == false && Globals.instance.cat13WineSlot9filled == false && Globals.instance.cat13WineSlot10filled == true && Globals.instance.cat13WineSlot11filled == true && Globals.instance.cat13WineSlot12filled == false && Globals.instance.cat13WineSlot13filled == true && Globals.instance.cat13WineSlot14filled == false && Globals.instance.cat13WineSlot15filled == false && Globals.instance.cat13WineSlot16filled == true && Globals.instance.cat14VaseFilled == true) {
            // Unlock sound comes from this object's AudioSource, not the Cat13BackController one
            // used for placing.
            GetComponent<AudioSource> ().Play ();
            // The saved flag makes the OnMouseDown guard reject all further clicks on this slot,
            // now and after reloading.
            Globals.instance.cat13WineRackUnlocked = true;
            ES2.Save (Globals.instance.cat13WineRackUnlocked, "catacombssave.sav?tag=cat13WineRackUnlocked");
            // Sets the rack animation parameter; the name must exist on the rack's Animator for
            // the movement to play.
            wineRackAnimation.SetBool ("winerackmoving", true);
        }
    }
}

/*
 * Handles clicks on the second slot of a sixteen-slot wine rack puzzle, moving one bottle between
 * the player's inventory and this slot. Start caches the rack's Animator and shows the bottle if
 * the shared Globals flag says the slot is filled. OnMouseDown either places a selected bottle,
 * lowering the shared Inventory bottle counter, or takes the bottle back, raising it. Each change
 * is saved at once through ES2 under its own tag in the same save file. After either action
 * CheckIfUnlock compares all sixteen slot flags plus a vase flag against one fixed layout and, on
 * a match, unlocks and animates the rack.
 */
using UnityEngine;

public class Cat13WineSlot2 : MonoBehaviour {
    /// <summary>
    /// Bottle model for this slot; it is switched on when the slot is filled and off when the
    /// bottle is taken back, so its active state follows cat13WineSlot2filled.
    /// </summary>
    public GameObject bottleslot2GameObject;
    /// <summary>
    /// Rack object whose Animator receives the winerackmoving flag on unlock; it needs an Animator
    /// component because Start looks it up once and keeps it.
    /// </summary>
    public GameObject wineRackGameObject;
    /// <summary>
    /// Cached in Start so CheckIfUnlock can set the animation flag without fetching the component
    /// on every click.
    /// </summary>
    private Animator wineRackAnimation;

    void Start () {
        // The Animator is fetched before CheckSlot and before any click can arrive, since
        // CheckIfUnlock depends on it.
        wineRackAnimation = wineRackGameObject.GetComponent<Animator> ();
        // Restores the bottle visual from the saved flag when the scene loads.
        CheckSlot ();
    }

    void Update () {

    }

    /// <summary>
    /// Only turns the bottle on; when the flag is false the object keeps whatever active state the
    /// scene gave it.
    /// </summary>
    void CheckSlot() {
        if (Globals.instance.cat13WineSlot2filled == true) {
            bottleslot2GameObject.SetActive (true);
        }
    }

    /// <summary>
    /// Unity calls this when this object's collider is clicked. An empty slot accepts a bottle only
    /// while bottles1 is selected; a filled slot gives its bottle back whatever is selected.
    /// </summary>
    void OnMouseDown () {
        // Clicks are ignored during a scene transition, outside scene 1, and once the rack has
        // unlocked, so a solved rack cannot be changed.
        if (Back.instance.transition == false && Back.instance.scene == 1 && Globals.instance.cat13WineRackUnlocked == false) {
            if (Globals.instance.cat13WineSlot2filled == false) {
                // With no bottle selected, a click on an empty slot does nothing at all, not even
                // a sound.
                if (Inventory.instance.bottles1Selected == true) {
                    // The placing sound plays before the count is examined, so it plays even when
                    // no branch below matches.
                    Cat13BackController.instance.GetComponent<AudioSource> ().Play ();
                    // Placing the last bottle: the count drops to 0 and the bottles1 entry leaves
                    // the inventory list, so its stored position is reset and the popup label is
                    // hidden along with the selection.
                    if (Inventory.instance.bottlesNumber == 1) {
                        Inventory.instance.bottlesNumber = 0;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.gameInventory.Remove ("bottles1");
                        ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        // -1 records that bottles1 no longer has an index in the inventory list.
                        Inventory.instance.bottles1Position = -1;
                        ES2.Save (Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
                        // Runs after the entry is removed and the position saved, so it works on
                        // the updated list.
                        Inventory.instance.InventoryCheck ();
                        PopupController.instance.popupLabelGameObject.SetActive (false);
                        // The flag is saved right away; the saved value is what CheckSlot reads on
                        // the next load.
                        Globals.instance.cat13WineSlot2filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                        bottleslot2GameObject.SetActive (true);
                    } else if (Inventory.instance.bottlesNumber == 2) {
                        Inventory.instance.bottlesNumber = 1;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        Globals.instance.cat13WineSlot2filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                        bottleslot2GameObject.SetActive (true);
                    } else if (Inventory.instance.bottlesNumber == 3) {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        Inventory.instance.bottlesNumber = 2;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Globals.instance.cat13WineSlot2filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                        bottleslot2GameObject.SetActive (true);
                    } else if (Inventory.instance.bottlesNumber == 4) {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        Inventory.instance.bottlesNumber = 3;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Globals.instance.cat13WineSlot2filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                        bottleslot2GameObject.SetActive (true);
                    } else if (Inventory.instance.bottlesNumber == 5) {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        Inventory.instance.bottlesNumber = 4;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Globals.instance.cat13WineSlot2filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                        bottleslot2GameObject.SetActive (true);
                    } else if (Inventory.instance.bottlesNumber == 6) {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        Inventory.instance.bottlesNumber = 5;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Globals.instance.cat13WineSlot2filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                        bottleslot2GameObject.SetActive (true);
                    } else if (Inventory.instance.bottlesNumber == 7) {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        Inventory.instance.bottlesNumber = 6;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Globals.instance.cat13WineSlot2filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                        bottleslot2GameObject.SetActive (true);
                    } else if (Inventory.instance.bottlesNumber == 8) {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive (false);
                        Inventory.instance.selectGameObject.SetActive (false);
                        Inventory.instance.bottlesNumber = 7;
                        ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Globals.instance.cat13WineSlot2filled = true;
                        ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                        bottleslot2GameObject.SetActive (true);
                    }
                    // The pattern is checked after placing a bottle and after taking one
                    // back; it also runs when no branch matched.
                    CheckIfUnlock ();
                }
            } else if (Globals.instance.cat13WineSlot2filled == true) {
                // The pickup sound plays before the count is examined.
                Inventory.instance.pickupSound.Play();
                // Taking a bottle back while none are held recreates the bottles1 entry: it is
                // appended and its index recorded, e.g. a list holding two other items gives
                // position 2, and bottles1Remove is set and saved.
                if (Inventory.instance.bottlesNumber == 0) {
                    Inventory.instance.gameInventory.Add ("bottles1");
                    ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                    Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf("bottles1");
                    ES2.Save (Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
                    Inventory.instance.bottles1Remove = true;
                    ES2.Save (Inventory.instance.bottles1Remove, "catacombssave.sav?tag=bottles1Remove");
                    // Runs after the entry, its position and bottles1Remove are saved, and before
                    // the count is raised to 1.
                    Inventory.instance.InventoryCheck ();
                    Inventory.instance.bottlesNumber = 1;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot2filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                    bottleslot2GameObject.SetActive (false);
                } else if (Inventory.instance.bottlesNumber == 1) {
                    Inventory.instance.bottlesNumber = 2;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot2filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                    bottleslot2GameObject.SetActive (false);
                } else if (Inventory.instance.bottlesNumber == 2) {
                    Inventory.instance.bottlesNumber = 3;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot2filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                    bottleslot2GameObject.SetActive (false);
                } else if (Inventory.instance.bottlesNumber == 3) {
                    Inventory.instance.bottlesNumber = 4;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot2filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                    bottleslot2GameObject.SetActive (false);
                } else if (Inventory.instance.bottlesNumber == 4) {
                    Inventory.instance.bottlesNumber = 5;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot2filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                    bottleslot2GameObject.SetActive (false);
                } else if (Inventory.instance.bottlesNumber == 5) {
                    Inventory.instance.bottlesNumber = 6;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot2filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                    bottleslot2GameObject.SetActive (false);
                } else if (Inventory.instance.bottlesNumber == 6) {
                    Inventory.instance.bottlesNumber = 7;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot2filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                    bottleslot2GameObject.SetActive (false);
                } else if (Inventory.instance.bottlesNumber == 7) {
                    Inventory.instance.bottlesNumber = 8;
                    ES2.Save (Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    Globals.instance.cat13WineSlot2filled = false;
                    ES2.Save (Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
                    bottleslot2GameObject.SetActive (false);
                }
                // This slot is now empty, which is what the layout requires for slot 2, so a match
                // can happen here.
                CheckIfUnlock ();
            }
        }
    }

    /// <summary>
    /// Unlocks only on one exact layout: slots 1, 4, 6, 7, 10, 11, 13 and 16 filled, slots 2, 3, 5,
    /// 8, 9, 12, 14 and 15 empty, and cat14VaseFilled true. That is eight filled and eight empty;
    /// any single flag off the layout makes the check fail and nothing changes.
    /// </summary>
    void CheckIfUnlock() {
        if (Globals.instance.cat13WineSlot1filled == true && Globals.instance.cat13WineSlot2filled == false && Globals.instance.cat13WineSlot3filled == false && Globals.instance.cat13WineSlot4filled == true && Globals.instance.cat13WineSlot5filled == false && Globals.instance.cat13WineSlot6filled == true && Globals.instance.cat13WineSlot7filled == true && Globals.instance.cat13WineSlot8filled == false && Globals.instance.cat13WineSlot9filled == false && Globals.instance.cat13WineSlot10filled == true && Globals.instance.cat13WineSlot11filled == true && Globals.instance.cat13WineSlot12filled == false && Globals.instance.cat13WineSlot13filled == true && Globals.instance.cat13WineSlot14filled == false && Globals.instance.cat13WineSlot15filled == false && Globals.instance.cat13WineSlot16filled == true && Globals.instance.cat14VaseFilled == true) {
            // Plays this object's own AudioSource, separate from the placing sound on
            // Cat13BackController.
            GetComponent<AudioSource> ().Play ();
            // Once set and saved, the guard in OnMouseDown blocks every later click on this slot,
            // including after a reload.
            Globals.instance.cat13WineRackUnlocked = true;
            ES2.Save (Globals.instance.cat13WineRackUnlocked, "catacombssave.sav?tag=cat13WineRackUnlocked");
            // The parameter name has to match one defined on the rack's Animator for the rack to
            // start moving.
            wineRackAnimation.SetBool ("winerackmoving", true);
        }
    }
}

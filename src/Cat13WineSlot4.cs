/*
 * Handles clicks on rack slot 4, moving a bottle between the player's inventory and the slot.
 * Placing a bottle lowers the bottle count kept in Inventory, marks slot 4 filled in Globals and
 * shows the slot's bottle object; taking one out reverses this. Each changed value is written to
 * the save file right after it is set, so the file follows memory step by step. After a placement,
 * CheckIfUnlock compares sixteen slot flags and a vase flag against one fixed pattern. On a match
 * it marks the rack unlocked and starts its Animator, and from then on clicks here are ignored.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Sits on the clickable slot. It needs a collider for OnMouseDown to fire and an AudioSource on
/// the same GameObject for the unlock sound.
/// </summary>
public class Cat13WineSlot4 : MonoBehaviour
{
    /// <summary>
    /// Bottle shown in the slot: switched on when slot 4 becomes filled and off when it empties.
    /// </summary>
    public GameObject bottleslot4GameObject;
    /// <summary>
    /// Read only in Start to fetch its Animator, so it must carry one for CheckIfUnlock to drive.
    /// </summary>
    public GameObject wineRackGameObject;
    /// <summary>
    /// Cached in Start so the unlock step does not have to look it up on a click.
    /// </summary>
    private Animator wineRackAnimation;

    // Use this for initialization
    void Start()
    {
        // Restores the visual from the loaded flag. It only switches the bottle on, so an empty
        // slot keeps whatever active state the bottle has in the scene.
        CheckSlot();
        // CheckSlot does not use the Animator, so these two lines could swap places without
        // effect.
        wineRackAnimation = wineRackGameObject.GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Brings the bottle object in line with Globals.cat13WineSlot4filled, the stored state of this
    /// slot.
    /// </summary>
    void CheckSlot()
    {
        // A false flag leaves the object untouched.
        if (Globals.instance.cat13WineSlot4filled)
        {
            bottleslot4GameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Unity calls this when the slot's collider is clicked. A click either places the selected
    /// bottle into an empty slot or lifts the bottle out of a filled one, never both, because both
    /// branches test the same flag.
    /// </summary>
    void OnMouseDown()
    {
        // Clicks are ignored during a transition, outside scene 1, and once the rack is unlocked,
        // so a solved rack can no longer change.
        if ((!Back.instance.transition) && (Back.instance.scene == 1) && (!Globals.instance.cat13WineRackUnlocked))
        {
            //Take empty bottle/bottles out and place a filled one in the holder
            if (!Globals.instance.cat13WineSlot4filled)
            {
                // An empty slot only reacts when the bottle item is selected in the inventory;
                // otherwise the click does nothing and no sound plays.
                if (Inventory.instance.bottles1Selected)
                {
                    // The sound plays before the count is tested, so it is heard even when the
                    // count is outside 1 to 8 and no branch below runs.
                    Cat13BackController.instance.GetComponent<AudioSource>().Play();
                    //Removing Bottle 1 item from inventory
                    if (Inventory.instance.bottlesNumber == 1)
                    {
                        // Last bottle: the count drops to 0 and the item itself leaves the
                        // inventory, unlike counts 2 to 8, which only decrement and keep the item.
                        // Example: count 1 becomes 0 and "bottles1" is removed from gameInventory.
                        Inventory.instance.bottlesNumber = 0;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Inventory.instance.bottles1Selected = false; 
                        // List.Remove drops only the first "bottles1" entry, and the list is saved
                        // at once so the file holds the shorter inventory.
                        Inventory.instance.gameInventory.Remove("bottles1");
                        ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        // -1 marks the item as having no slot in the inventory, the same value
                        // List.IndexOf returns for a missing entry.
                        Inventory.instance.bottles1Position = -1;
                        ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
                        // Runs after both the list and the position are updated, so InventoryCheck
                        // already sees the item gone.
                        Inventory.instance.InventoryCheck();
                        // The popup label is hidden only in this branch, where the item
                        // disappears.
                        PopupController.instance.popupLabelGameObject.SetActive(false);
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot4filled = true;
                        // Saved right after being set so that CheckSlot shows the bottle again
                        // after a reload.
                        ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                        bottleslot4GameObject.SetActive(true);
                    }
                    else if (Inventory.instance.bottlesNumber == 2)
                    {
                        // Counts 2 to 8 follow one pattern: the count drops by one, the selection
                        // and its label and highlight are cleared, and the item stays in the
                        // inventory. Example: with 5 bottles the count becomes 4 and slot 4 is
                        // filled.
                        Inventory.instance.bottlesNumber = 1;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot4filled = true;
                        ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                        bottleslot4GameObject.SetActive(true);
                    }
                    else if (Inventory.instance.bottlesNumber == 3)
                    {
                        // From here the selection is cleared before the count changes. The order
                        // has no effect, since none of these lines reads a value another one sets.
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        Inventory.instance.bottlesNumber = 2;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot4filled = true;
                        ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                        bottleslot4GameObject.SetActive(true);
                    }
                    else if (Inventory.instance.bottlesNumber == 4)
                    {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        Inventory.instance.bottlesNumber = 3;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot4filled = true;
                        ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                        bottleslot4GameObject.SetActive(true);
                    }
                    else if (Inventory.instance.bottlesNumber == 5)
                    {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        Inventory.instance.bottlesNumber = 4;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot4filled = true;
                        ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                        bottleslot4GameObject.SetActive(true);
                    }
                    else if (Inventory.instance.bottlesNumber == 6)
                    {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        Inventory.instance.bottlesNumber = 5;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot4filled = true;
                        ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                        bottleslot4GameObject.SetActive(true);
                    }
                    else if (Inventory.instance.bottlesNumber == 7)
                    {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        Inventory.instance.bottlesNumber = 6;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot4filled = true;
                        ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                        bottleslot4GameObject.SetActive(true);
                    }
                    else if (Inventory.instance.bottlesNumber == 8)
                    {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        Inventory.instance.bottlesNumber = 7;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot4filled = true;
                        ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                        bottleslot4GameObject.SetActive(true);
                    }
                    // Runs after every click on an empty slot with the bottle selected, even one
                    // where no count branch matched. It reads only Globals flags, so in that case
                    // it rechecks an unchanged layout.
                    CheckIfUnlock();
                }
            }

            //Takes full bottle out and put an empty bottle back in the holder
            else if (Globals.instance.cat13WineSlot4filled)
            {
                // Lifting a bottle out needs no selected item, and the pickup sound plays before
                // the count is tested.
                Inventory.instance.pickupSound.Play();
                // Count 0 means the item is not held, so "bottles1" is added back before the count
                // becomes 1; higher counts only rise by one.
                if (Inventory.instance.bottlesNumber == 0)
                {
                    //Putting the bottle back in the inventory
                    Inventory.instance.gameInventory.Add("bottles1");
                    // The list is saved before its index is read below.
                    ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                    // The position comes from the list after adding. Example: with two other items
                    // held and no earlier "bottles1" entry, IndexOf returns 2.
                    Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf("bottles1");
                    ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
                    // Set true and saved here; nothing in this file reads it.
                    Inventory.instance.bottles1Remove = true;
                    ES2.Save(Inventory.instance.bottles1Remove, "catacombssave.sav?tag=bottles1Remove");
                    // InventoryCheck runs before the count is set to 1, so during that call the
                    // count still reads 0.
                    Inventory.instance.InventoryCheck();
                    Inventory.instance.bottlesNumber = 1;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot4filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                    bottleslot4GameObject.SetActive(false);
                }
                else if (Inventory.instance.bottlesNumber == 1)
                {
                    // Counts 1 to 7 each rise by one and the slot empties; for example 3 bottles
                    // become 4. With a count of 8 or any other value no branch matches, so only
                    // the pickup sound plays and the slot stays filled.
                    Inventory.instance.bottlesNumber = 2;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot4filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                    bottleslot4GameObject.SetActive(false);
                }
                else if (Inventory.instance.bottlesNumber == 2)
                {
                    Inventory.instance.bottlesNumber = 3;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot4filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                    bottleslot4GameObject.SetActive(false);
                }
                else if (Inventory.instance.bottlesNumber == 3)
                {
                    Inventory.instance.bottlesNumber = 4;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot4filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                    bottleslot4GameObject.SetActive(false);
                }
                else if (Inventory.instance.bottlesNumber == 4)
                {
                    Inventory.instance.bottlesNumber = 5;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot4filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                    bottleslot4GameObject.SetActive(false);
                }
                else if (Inventory.instance.bottlesNumber == 5)
                {
                    Inventory.instance.bottlesNumber = 6;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot4filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                    bottleslot4GameObject.SetActive(false);
                }
                else if (Inventory.instance.bottlesNumber == 6)
                {
                    Inventory.instance.bottlesNumber = 7;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot4filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                    bottleslot4GameObject.SetActive(false);
                }
                else if (Inventory.instance.bottlesNumber == 7)
                {
                    // Highest count handled when taking a bottle out: 7 becomes 8.
                    Inventory.instance.bottlesNumber = 8;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot4filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
                    bottleslot4GameObject.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Compares the whole rack with one fixed layout. In this file it is called only after a
    /// placement attempt.
    /// </summary>
    void CheckIfUnlock()
    {
        // Required layout: slots 1, 4, 6, 7, 10, 11, 13 and 16 filled, slots 2, 3, 5, 8, 9, 12, 14
        // and 15 empty, and the vase flag set. Slot 4 must be filled, so a placement here can
        // complete it. Example: with the other fifteen slots and the vase already matching,
        // putting a bottle in slot 4 unlocks the rack.
        if ((Globals.instance.cat13WineSlot1filled) && (!Globals.instance.cat13WineSlot2filled) && (!Globals.instance.cat13WineSlot3filled) && (Globals.instance.cat13WineSlot4filled) && (!Globals.instance.cat13WineSlot5filled) && (Globals.instance.cat13WineSlot6filled) && (Globals.instance.cat13WineSlot7filled) && (!Globals.instance.cat13WineSlot8filled) && (!Globals.instance.cat13WineSlot9filled) && (Globals.instance.cat13WineSlot10filled) && (Globals.instance.cat13WineSlot11filled) && (!Globals.instance.cat13WineSlot12filled) && (Globals.instance.cat13WineSlot13filled) && (!Globals.instance.cat13WineSlot14filled) && (!Globals.instance.cat13WineSlot15filled) && (Globals.instance.cat13WineSlot16filled) && (Globals.instance.cat14VaseFilled))
        {
            //Wine rack unlocked
            GetComponent<AudioSource>().Play();
            // Once set, the guard in OnMouseDown rejects every later click on this slot.
            Globals.instance.cat13WineRackUnlocked = true;
            // Saved so that the unlocked state survives a reload.
            ES2.Save(Globals.instance.cat13WineRackUnlocked, "catacombssave.sav?tag=cat13WineRackUnlocked");
            // Sets the rack Animator's bool parameter, using the Animator cached in Start.
            wineRackAnimation.SetBool("winerackmoving", true);
        }
    }
}

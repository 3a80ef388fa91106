/*
 * Handles clicks on rack slot 5, trading a bottle between the inventory and the slot the same way
 * as the other slot handlers. A placement takes one from the bottle count in Inventory and sets
 * slot 5 filled in Globals; a removal adds one back and clears the flag, and every changed value
 * is saved as soon as it is set. Here CheckIfUnlock runs after both a placement attempt and a
 * removal. Because the unlock pattern needs slot 5 empty, only a removal here can finish the rack,
 * which then marks it unlocked and starts its Animator.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Needs a collider on its GameObject for OnMouseDown and an AudioSource there for the unlock
/// sound.
/// </summary>
public class Cat13WineSlot5 : MonoBehaviour
{
    /// <summary>
    /// Visual bottle for slot 5: activated when the slot fills, deactivated when it empties.
    /// </summary>
    public GameObject bottleslot5GameObject;
    /// <summary>
    /// Must carry an Animator. It is only read in Start, to fetch that Animator for the unlock
    /// step.
    /// </summary>
    public GameObject wineRackGameObject;
    /// <summary>
    /// Cached at Start; used only when the rack unlocks.
    /// </summary>
    private Animator wineRackAnimation;

    // Use this for initialization
    void Start()
    {
        // Only turns the bottle on when the saved flag is true. An empty slot leaves the bottle in
        // its scene state.
        CheckSlot();
        // Independent of CheckSlot, which never touches the Animator.
        wineRackAnimation = wineRackGameObject.GetComponent<Animator>();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Reflects Globals.cat13WineSlot5filled, the stored state of this slot, in the visible bottle.
    /// </summary>
    void CheckSlot()
    {
        if (Globals.instance.cat13WineSlot5filled)
        {
            bottleslot5GameObject.SetActive(true);
        }
    }

    /// <summary>
    /// Unity calls this on a click on the slot's collider. The filled flag picks one of two
    /// branches: place a bottle into an empty slot, or lift one out of a filled slot.
    /// </summary>
    void OnMouseDown()
    {
        // Nothing happens during a transition, outside scene 1, or after the rack is unlocked, so
        // the solved layout is frozen.
        if ((!Back.instance.transition) && (Back.instance.scene == 1) && (!Globals.instance.cat13WineRackUnlocked))
        {
            //Take empty bottle/bottles out and place a filled one in the holder
            if (!Globals.instance.cat13WineSlot5filled)
            {
                // Placing needs the bottle item selected; without it a click on the empty slot is
                // silent and changes nothing.
                if (Inventory.instance.bottles1Selected)
                {
                    // Played before the count is tested, so it also sounds when the count is
                    // outside 1 to 8 and nothing else changes.
                    Cat13BackController.instance.GetComponent<AudioSource>().Play();
                    //Removing Bottle 1 item from inventory
                    if (Inventory.instance.bottlesNumber == 1)
                    {
                        // With a single bottle the count goes to 0 and the "bottles1" item is
                        // dropped from the inventory, its position reset and the inventory
                        // refreshed. Example: count 1 becomes 0 and the item is gone.
                        Inventory.instance.bottlesNumber = 0;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Inventory.instance.bottles1Selected = false; 
                        // Removes the first matching entry only; saved on the next line.
                        Inventory.instance.gameInventory.Remove("bottles1");
                        ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        // -1 is the "not in the inventory" position, matching what IndexOf reports
                        // for an absent entry.
                        Inventory.instance.bottles1Position = -1;
                        ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
                        // Called once the list and position already reflect the removal.
                        Inventory.instance.InventoryCheck();
                        // Only this branch hides the popup label, since only here does the item
                        // leave.
                        PopupController.instance.popupLabelGameObject.SetActive(false);
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot5filled = true;
                        // Saved straight after the change so that a reload shows the bottle
                        // through CheckSlot.
                        ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                        bottleslot5GameObject.SetActive(true);
                    }
                    else if (Inventory.instance.bottlesNumber == 2)
                    {
                        // Counts 2 to 8 keep the item and just decrement, clearing the selection,
                        // its label and the highlight. Example: 2 bottles become 1, the item
                        // stays, and slot 5 is filled.
                        Inventory.instance.bottlesNumber = 1;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot5filled = true;
                        ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                        bottleslot5GameObject.SetActive(true);
                    }
                    else if (Inventory.instance.bottlesNumber == 3)
                    {
                        // The selection is cleared before the count here; the order is irrelevant
                        // because the lines are independent.
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        Inventory.instance.bottlesNumber = 2;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot5filled = true;
                        ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                        bottleslot5GameObject.SetActive(true);
                    }
                    else if (Inventory.instance.bottlesNumber == 4)
                    {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        Inventory.instance.bottlesNumber = 3;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot5filled = true;
                        ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                        bottleslot5GameObject.SetActive(true);
                    }
                    else if (Inventory.instance.bottlesNumber == 5)
                    {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        Inventory.instance.bottlesNumber = 4;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot5filled = true;
                        ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                        bottleslot5GameObject.SetActive(true);
                    }
                    else if (Inventory.instance.bottlesNumber == 6)
                    {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        Inventory.instance.bottlesNumber = 5;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot5filled = true;
                        ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                        bottleslot5GameObject.SetActive(true);
                    }
                    else if (Inventory.instance.bottlesNumber == 7)
                    {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        Inventory.instance.bottlesNumber = 6;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot5filled = true;
                        ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                        bottleslot5GameObject.SetActive(true);
                    }
                    else if (Inventory.instance.bottlesNumber == 8)
                    {
                        Inventory.instance.bottles1Selected = false;
                        Inventory.instance.itemLabelGameObject.SetActive(false);
                        Inventory.instance.selectGameObject.SetActive(false);
                        Inventory.instance.bottlesNumber = 7;
                        ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                        //Putting a filled bottle in the cupboard
                        Globals.instance.cat13WineSlot5filled = true;
                        ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                        bottleslot5GameObject.SetActive(true);
                    }
                    // Runs after every placement attempt. A placement here sets slot 5 filled,
                    // which the pattern forbids, so this call cannot unlock the rack by itself.
                    CheckIfUnlock();
                }
            }

            //Takes full bottle out and put an empty bottle back in the holder
            else if (Globals.instance.cat13WineSlot5filled)
            {
                // Taking a bottle out needs no selection; the pickup sound plays before the count
                // is tested.
                Inventory.instance.pickupSound.Play();
                // Count 0 means the item is absent, so it is re-added before the count becomes 1;
                // other counts only increment.
                if (Inventory.instance.bottlesNumber == 0)
                {
                    //Putting the bottle back in the inventory
                    Inventory.instance.gameInventory.Add("bottles1");
                    // Saved before the index is taken from the list.
                    ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                    // Index of the first "bottles1" entry after adding. Example: with three other
                    // items and no earlier entry, this yields 3.
                    Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf("bottles1");
                    ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
                    // Set true and saved; not read anywhere in this file.
                    Inventory.instance.bottles1Remove = true;
                    ES2.Save(Inventory.instance.bottles1Remove, "catacombssave.sav?tag=bottles1Remove");
                    // Runs while the count still reads 0, since the count is only set to 1
                    // afterwards.
                    Inventory.instance.InventoryCheck();
                    Inventory.instance.bottlesNumber = 1;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot5filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                    bottleslot5GameObject.SetActive(false);
                }
                else if (Inventory.instance.bottlesNumber == 1)
                {
                    // Counts 1 to 7 rise by one and the slot empties; for example 6 bottles become
                    // 7. A count of 8 matches no branch, so the click only plays the pickup sound
                    // and slot 5 stays filled.
                    Inventory.instance.bottlesNumber = 2;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot5filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                    bottleslot5GameObject.SetActive(false);
                }
                else if (Inventory.instance.bottlesNumber == 2)
                {
                    Inventory.instance.bottlesNumber = 3;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot5filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                    bottleslot5GameObject.SetActive(false);
                }
                else if (Inventory.instance.bottlesNumber == 3)
                {
                    Inventory.instance.bottlesNumber = 4;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot5filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                    bottleslot5GameObject.SetActive(false);
                }
                else if (Inventory.instance.bottlesNumber == 4)
                {
                    Inventory.instance.bottlesNumber = 5;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot5filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                    bottleslot5GameObject.SetActive(false);
                }
                else if (Inventory.instance.bottlesNumber == 5)
                {
                    Inventory.instance.bottlesNumber = 6;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot5filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                    bottleslot5GameObject.SetActive(false);
                }
                else if (Inventory.instance.bottlesNumber == 6)
                {
                    Inventory.instance.bottlesNumber = 7;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot5filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                    bottleslot5GameObject.SetActive(false);
                }
                else if (Inventory.instance.bottlesNumber == 7)
                {
                    // Top count handled on removal: 7 becomes 8.
                    Inventory.instance.bottlesNumber = 8;
                    ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
                    //Putting an empty bottle in the cupboard
                    Globals.instance.cat13WineSlot5filled = false;
                    ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
                    bottleslot5GameObject.SetActive(false);
                }
                // Runs after every click on a filled slot, whether or not a branch matched. This
                // is where slot 5 can complete the pattern.
                CheckIfUnlock();
            }
        }
    }

    /// <summary>
    /// Checks all sixteen slots and the vase flag against one fixed layout and unlocks the rack on
    /// a match.
    /// </summary>
    void CheckIfUnlock()
    {
        // Needs slots 1, 4, 6, 7, 10, 11, 13 and 16 filled, slots 2, 3, 5, 8, 9, 12, 14 and 15
        // empty, and cat14VaseFilled set. Example: if every other flag already matches and slot 5
        // holds a bottle, taking it out clears the slot-5 flag and makes the whole test true.
        if ((Globals.instance.cat13WineSlot1filled) && (!Globals.instance.cat13WineSlot2filled) && (!Globals.instance.cat13WineSlot3filled) && (Globals.instance.cat13WineSlot4filled) && (!Globals.instance.cat13WineSlot5filled) && (Globals.instance.cat13WineSlot6filled) && (Globals.instance.cat13WineSlot7filled) && (!Globals.instance.cat13WineSlot8filled) && (!Globals.instance.cat13WineSlot9filled) && (Globals.instance.cat13WineSlot10filled) && (Globals.instance.cat13WineSlot11filled) && (!Globals.instance.cat13WineSlot12filled) && (Globals.instance.cat13WineSlot13filled) && (!Globals.instance.cat13WineSlot14filled) && (!Globals.instance.cat13WineSlot15filled) && (Globals.instance.cat13WineSlot16filled) && (Globals.instance.cat14VaseFilled))
        {
            //Wine rack unlocked
            GetComponent<AudioSource>().Play();
            // Setting this makes the guard in OnMouseDown block all later clicks here.
            Globals.instance.cat13WineRackUnlocked = true;
            // Persisted so that the rack stays unlocked after a reload.
            ES2.Save(Globals.instance.cat13WineRackUnlocked, "catacombssave.sav?tag=cat13WineRackUnlocked");
            // Sets the bool parameter on the rack's Animator cached in Start.
            wineRackAnimation.SetBool("winerackmoving", true);
        }
    }
}

/*
 * Handles the dirt pile: using the shovel moves the dirt and uncovers the saw, which a later click
 * adds to the inventory. Start restores the dirt animator from cat6ShovelUsed and hides the saw if
 * it was already taken. The shovel branch uses up the shovel, saves the flag, starts the animation
 * and schedules two shovel sounds. The saw branch runs only once the dirt is moved, the saw is
 * still present and canTouchSaw is true.
 */
using UnityEngine;

public class Cat6DirtTrigger : MonoBehaviour {


    public GameObject sawGameObject;


    public GameObject dirtGameObject;
    private Animator dirtAnimation;


    private bool canTouchSaw;

    void Start()
    {
        canTouchSaw = true;

        dirtAnimation = dirtGameObject.GetComponent<Animator>();
        // On reload, this restores the shoveled pose instead of replaying the dig.
        dirtAnimation.SetBool("shoveled", Globals.instance.cat6ShovelUsed);

        CheckSaw();

    }

    void Update()
    {

    }

    void CheckSaw()
    {

        if (Inventory.instance.sawRemove == true)
        {
            sawGameObject.SetActive(false);
        }
    }

    void OnMouseDown()
    {
        if (Back.instance.transition == false)
        {
            // The checks run in order: using the shovel first, then the description popup while
            // the dirt is unmoved, then picking up the saw.
            if (Inventory.instance.shovelSelected == true)  // if player has shovel, make shovelUsed true and dirt move
            {
                Inventory.instance.shovelSelected = false;
                Inventory.instance.gameInventory.Remove("shovel");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");


                Inventory.instance.itemLabelGameObject.SetActive(false);
                Inventory.instance.selectGameObject.SetActive(false);

                // -1 marks the shovel as holding no inventory slot.
                Inventory.instance.shovelPosition = -1;
                ES2.Save(Inventory.instance.shovelPosition, "catacombssave.sav?tag=shovelPosition");

                Inventory.instance.InventoryCheck();



                PopupController.instance.popupLabelGameObject.SetActive(false);

                Globals.instance.cat6ShovelUsed = true;
                ES2.Save(Globals.instance.cat6ShovelUsed, "catacombssave.sav?tag=cat6ShovelUsed");

                dirtAnimation.SetBool("startShoveling", true);


                Invoke("ResetGearSaw", 2.0f);


                // Two shovel sounds play, at 0.45 and 3.15 seconds, to follow the animation.
                Invoke("PlayShovelSound", 0.45f);
                Invoke("PlayShovelSound", 3.15f);
            }
            else if (Inventory.instance.shovelSelected == false && Globals.instance.cat6ShovelUsed == false) // if player does not have shovel, pop up message
            {
                PopupController.instance.popupLabel.text = "A pile of dirt.";
                PopupController.instance.EnablePopup();
            }
            else if (Inventory.instance.sawRemove == false && Globals.instance.cat6ShovelUsed == true && canTouchSaw == true)  // if dirt is moved and player has no saw, give it to player
            {
                Inventory.instance.pickupSound.Play();
                Inventory.instance.gameInventory.Add("saw");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");


                // The position is read back with IndexOf after Add, so it is the saw's new place
                // in the list, for example 0 when the list was empty.
                Inventory.instance.sawPosition = Inventory.instance.gameInventory.IndexOf("saw");
                ES2.Save(Inventory.instance.sawPosition, "catacombssave.sav?tag=sawPosition");

                Inventory.instance.sawRemove = true;
                ES2.Save(Inventory.instance.sawRemove, "catacombssave.sav?tag=sawRemove");

                Inventory.instance.InventoryCheck();



                sawGameObject.SetActive(false);
            }

        }

    }

    void PlayShovelSound()
    {
        // The AudioSource on this object is looked up on each call.
        GetComponent<AudioSource>().Play();
    }

    void ResetGearSaw()
    {
        canTouchSaw = true;
    }
}

/*
 * Lets the player saw a branch. A click with the saw selected uses up the saw, saves cat6SawUsed,
 * starts the sawing animation and adds the peg to the inventory at once. Start sets the saw
 * animator from the saved flag, so a reload shows the branch already cut. The saw and pickup
 * sounds are timed with Invoke to follow the animation. Without the saw and before it is used, a
 * click shows a description popup; once it has been used, clicks do nothing.
 */
using UnityEngine;

public class Cat6BranchTrigger : MonoBehaviour {

    public GameObject sawGameObject;
    private Animator sawAnimation;

    public GameObject pegGameObject;

    void Start()
    {
        sawAnimation = sawGameObject.GetComponent<Animator>();

        sawAnimation.SetBool("sawed", Globals.instance.cat6SawUsed);


    }

    void Update()
    {

    }


    void OnMouseDown()
    {
        // Only the transition is checked here; no scene number is required.
        if (Back.instance.transition == false)
        {
            if (Inventory.instance.sawSelected == true) // if player has saw, set cat6SawUsed = true and sawing animation
            {



                Inventory.instance.sawSelected = false;
                Inventory.instance.gameInventory.Remove("saw");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");


                Inventory.instance.itemLabelGameObject.SetActive(false);
                Inventory.instance.selectGameObject.SetActive(false);

                Inventory.instance.sawPosition = -1;
                ES2.Save(Inventory.instance.sawPosition, "catacombssave.sav?tag=sawPosition");

                Inventory.instance.InventoryCheck();

                PopupController.instance.popupLabelGameObject.SetActive(false);

                Globals.instance.cat6SawUsed = true;
                ES2.Save(Globals.instance.cat6SawUsed, "catacombssave.sav?tag=cat6SawUsed");
                sawAnimation.SetBool("sawing", true);



                // The peg is granted in the same click rather than by a later pickup, so pegRemove
                // is set true now to mark it as taken.
                Inventory.instance.gameInventory.Add("peg");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");


                Inventory.instance.pegPosition = Inventory.instance.gameInventory.IndexOf("peg");
                ES2.Save(Inventory.instance.pegPosition, "catacombssave.sav?tag=pegPosition");

                Inventory.instance.pegRemove = true;
                ES2.Save(Inventory.instance.pegRemove, "catacombssave.sav?tag=pegRemove");

                Inventory.instance.InventoryCheck();


                // Four saw strokes play at 0.4, 1.3, 2.3 and 3.2 seconds, then the pickup sound at
                // 4.0 seconds.
                Invoke("PlaySawSound", 0.4f);
                Invoke("PlaySawSound", 1.3f);
                Invoke("PlaySawSound", 2.3f);
                Invoke("PlaySawSound", 3.2f);

                Invoke("PlayPickupSound", 4.0f);
            }
            else if (Inventory.instance.sawSelected == false && Globals.instance.cat6SawUsed == false) // if player does not have saw and sawUsed is false, pop up message
            {



                PopupController.instance.popupLabel.text = "Part of the branch appears to be a carved object of some kind.";
                PopupController.instance.EnablePopup();

            }

        }



    }

    void PlayPickupSound()
    {
        Inventory.instance.pickupSound.Play();
    }

    void PlaySawSound()
    {
        // The AudioSource on this object is looked up on each call.
        GetComponent<AudioSource>().Play();
    }
}

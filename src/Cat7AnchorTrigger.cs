/*
 * Breaks the chain on the anchor with the sledgehammer at the anchor view (scene 6). Start
 * restores the anchor animator from cat7Sledgehammerused, so a reload shows it already struck.
 * Using the sledgehammer uses it up, saves the flag, starts the animation, adds the chain to the
 * inventory at once and marks it taken with chainRemove. The hit and pickup sounds follow through
 * Invoke at 0.4 and 1.0 seconds.
 */
using UnityEngine;

public class Cat7AnchorTrigger : MonoBehaviour {

    public GameObject AnchorGameObject;
    private Animator AnchorAnimation;

    void Start()
    {
        AnchorAnimation = AnchorGameObject.GetComponent<Animator>();
        AnchorAnimation.SetBool("hammerused", Globals.instance.cat7Sledgehammerused);
    }

    void Update()
    {

    }


    void OnMouseDown()
    {
        if (Back.instance.transition == false && Back.instance.scene == 6)
        {
            if (Inventory.instance.sledgehammerSelected == true)
            {



                Inventory.instance.sledgehammerSelected = false;
                Inventory.instance.gameInventory.Remove("sledgehammer");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");


                Inventory.instance.itemLabelGameObject.SetActive(false);
                Inventory.instance.selectGameObject.SetActive(false);

                Inventory.instance.sledgehammerPosition = -1;
                ES2.Save(Inventory.instance.sledgehammerPosition, "catacombssave.sav?tag=sledgehammerPosition");

                Inventory.instance.InventoryCheck();

                PopupController.instance.popupLabelGameObject.SetActive(false);

                Globals.instance.cat7Sledgehammerused = true;
                ES2.Save(Globals.instance.cat7Sledgehammerused, "catacombssave.sav?tag=cat7Sledgehammerused");

                AnchorAnimation.SetBool("usinghammer", true);




                Invoke("PlayHitSound", 0.4f);
                Invoke("PlayItemSound", 1.0f);

                // The chain is granted in the same click, so there is no separate pickup branch;
                // after use, clicks match neither branch and do nothing.
                Inventory.instance.gameInventory.Add("chain");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");


                // IndexOf after Add gives the chain's slot, for example index 3 when three items
                // were already held.
                Inventory.instance.chainPosition = Inventory.instance.gameInventory.IndexOf("chain");
                ES2.Save(Inventory.instance.chainPosition, "catacombssave.sav?tag=chainPosition");

                Inventory.instance.chainRemove = true;
                ES2.Save(Inventory.instance.chainRemove, "catacombssave.sav?tag=chainRemove");

                Inventory.instance.InventoryCheck();

            }
            else if (Inventory.instance.sledgehammerSelected == false && Globals.instance.cat7Sledgehammerused == false)
            {

                PopupController.instance.popupLabel.text = "The chain on the anchor is nearly cracked.";
                PopupController.instance.EnablePopup();

            }





        }
    }


    void PlayHitSound()
    {
        // The AudioSource on this object is looked up each time the hit sound plays.
        GetComponent<AudioSource>().Play();
    }

    void PlayItemSound()
    {
        Inventory.instance.pickupSound.Play();
    }
}

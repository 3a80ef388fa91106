/*
 * Handles clicks on a stone safe at the scene-2 view. With the spike selected, a click uses up the
 * spike, plays two sounds, saves cat5SpikePlaced and starts the opening animation. After that, a
 * later click hands over the hammer once. Start restores the safe's animator and hides the hammer
 * according to the saved flags, so a reload shows the same progress. Each inventory or flag change
 * is written to the save file through ES2 under its own tag as soon as it happens.
 */
using UnityEngine;

public class Cat5RockTrigger : MonoBehaviour {

    public GameObject rockanimGameObject;
    public GameObject hammerGameObject;

    private Animator rockAnimation;

    /// <summary>
    /// Filled in Start from this object's own AudioSource components: index 0 becomes the spike
    /// sound and index 1 the stone sound, so the object needs at least two.
    /// </summary>
    public AudioSource[] sounds;


    public AudioSource spikeSound;
    public AudioSource stoneSound;

    private bool canPickupHammer;


    void Start()
    {
        sounds = GetComponents<AudioSource>();

        spikeSound = sounds[0];
        stoneSound = sounds[1];

        canPickupHammer = true;

        rockAnimation = rockanimGameObject.GetComponent<Animator>();
        // When the spike was placed in an earlier session, this sets the animator straight to its
        // opened state instead of replaying the opening.
        rockAnimation.SetBool("rockopened", Globals.instance.cat5SpikePlaced);


        CheckHammer();
    }


    void Update()
    {

    }

    void CheckHammer()
    {

        if (Inventory.instance.hammerRemove == true)
        {
            hammerGameObject.SetActive(false);
        }
    }

    void OnMouseDown()
    {
        // Clicks are ignored while a camera transition runs or when the player is not at the
        // scene-2 view.
        if (Back.instance.transition == false && Back.instance.scene == 2)
        {

            // if player has spike selected, play animations, sounds, and remove spike from inventory
            // set cat5SpikePlaced to true
            if (Inventory.instance.spikeSelected == true)
            {
                Inventory.instance.spikeSelected = false;
                Inventory.instance.gameInventory.Remove("spike");
                // The list is saved immediately after the removal so the save file stays in step,
                // and InventoryCheck below refreshes the shown slots.
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");


                Inventory.instance.itemLabelGameObject.SetActive(false);
                Inventory.instance.selectGameObject.SetActive(false);

                // -1 marks the spike as no longer holding an inventory slot.
                Inventory.instance.spikePosition = -1;
                ES2.Save(Inventory.instance.spikePosition, "catacombssave.sav?tag=spikePosition");

                Inventory.instance.InventoryCheck();



                PopupController.instance.popupLabelGameObject.SetActive(false);

                // add sound
                spikeSound.Play();
                stoneSound.Play();

                // This flag is cleared again by SetCanPickup 4.5 seconds later, so repeated clicks
                // during the opening cannot take the hammer.
                canPickupHammer= false;

                Invoke("SetCanPickup", 4.5f);

                Globals.instance.cat5SpikePlaced = true;
                ES2.Save(Globals.instance.cat5SpikePlaced, "catacombssave.sav?tag=cat5SpikePlaced");
                rockAnimation.SetBool("rockopening", true);

            }
            //pop up that says there's a hole without the spike being shown
            else if (Inventory.instance.spikeSelected == false && Globals.instance.cat5SpikePlaced == false)
            {

                PopupController.instance.popupLabel.text = "A stone safe. There is a small hole on the cover.";
                PopupController.instance.EnablePopup();
            }
            // if player doesnt have hammer, give it to player and add to inventory. update hammerRemove
            else if (Inventory.instance.hammerRemove == false && Globals.instance.cat5SpikePlaced == true && canPickupHammer == true)
            {
                // This branch is reached only once the spike is placed, the hammer is not yet
                // taken and the 4.5-second lock has cleared; while the spike is selected, the
                // first branch wins instead.
                Inventory.instance.pickupSound.Play();
                Inventory.instance.gameInventory.Add("hammer");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");


                // The slot is read back with IndexOf after Add, so with two items already held the
                // hammer lands at index 2.
                Inventory.instance.hammerPosition = Inventory.instance.gameInventory.IndexOf("hammer");
                ES2.Save(Inventory.instance.hammerPosition, "catacombssave.sav?tag=hammerPosition");
                
                Inventory.instance.hammerRemove = true;
                ES2.Save(Inventory.instance.hammerRemove, "catacombssave.sav?tag=hammerRemove");

                Inventory.instance.InventoryCheck();


                hammerGameObject.SetActive(false);
            }


  
        }

    }

    void SetCanPickup()
    {
        canPickupHammer = true;
    }
}

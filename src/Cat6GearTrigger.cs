/*
 * Runs the contraption puzzle: putting the gear in turns the contraption and frees a rope, which a
 * later click takes. Start reads two AudioSources from this object (scrape, then gear), restores
 * the contraption animator from cat6GearPlaced and hides the rope if it was already taken. Placing
 * the gear uses it up, saves the flag and plays the scrape sound now and the gear sound 0.5
 * seconds later. It also blocks the rope pickup for 3 seconds. Each inventory or flag change goes
 * to the save file through ES2 as it happens.
 */
using UnityEngine;

public class Cat6GearTrigger : MonoBehaviour {

    private bool canTouchRope;

    public GameObject ropeGameObject;

    public GameObject contraptionGameObject;
    private Animator contraptionAnimation;

    public AudioSource[] sounds;

    public AudioSource scrapeSound;
    public AudioSource gearSound;


    void Start()
    {

        sounds = GetComponents<AudioSource>();

        // The order matters: component 0 is the scrape sound and component 1 the gear sound, and
        // fewer than two components would throw here.
        scrapeSound = sounds[0];
        gearSound = sounds[1];

        canTouchRope = true;

        contraptionAnimation = contraptionGameObject.GetComponent<Animator>();
        // On reload, a placed gear puts the animator straight into the turned state.
        contraptionAnimation.SetBool("gearTurned", Globals.instance.cat6GearPlaced);

        CheckRopeRemove();
    }



    void Update()
    {

    }

    void CheckRopeRemove()
    {
        if (Inventory.instance.ropeRemove == true)
        {
            ropeGameObject.SetActive(false);
        }
    }



    void OnMouseDown()
    {
        if (Back.instance.transition == false)
        {

            // if player has gear, play animations, sounds, and remove gear from inventory
            if (Inventory.instance.gearSelected == true)
            {



                Inventory.instance.gearSelected = false;
                Inventory.instance.gameInventory.Remove("gear");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");


                Inventory.instance.itemLabelGameObject.SetActive(false);
                Inventory.instance.selectGameObject.SetActive(false);

                // -1 marks the gear as no longer holding an inventory slot.
                Inventory.instance.gearPosition = -1;
                ES2.Save(Inventory.instance.gearPosition, "catacombssave.sav?tag=gearPosition");

                Inventory.instance.InventoryCheck();


                PopupController.instance.popupLabelGameObject.SetActive(false);

                Globals.instance.cat6GearPlaced = true;
                ES2.Save(Globals.instance.cat6GearPlaced, "catacombssave.sav?tag=cat6GearPlaced");
                scrapeSound.Play();

                Invoke("PlayGearSound", 0.5f);

                contraptionAnimation.SetBool("gearTurning", true);


                // This flag is cleared by ResetRopeTouch after 3 seconds, so the rope cannot be
                // taken while the contraption is still turning.
                canTouchRope = false;


                Invoke("ResetRopeTouch", 3.0f);
            }
            //pop up that says there's a hole without the gear being shown
            else if (Inventory.instance.gearSelected == false && Globals.instance.cat6GearPlaced == false)
            {

                PopupController.instance.popupLabel.text = "It appears to be some sort of contraption.";
                PopupController.instance.EnablePopup();
            }
            // if player doesnt have rope, give it to player and add to inventory. update ropeRemove. play sounds as part of that
            else if (Inventory.instance.ropeRemove == false && Globals.instance.cat6GearPlaced == true && canTouchRope == true)
            {
                // This branch needs the gear placed, the rope not yet taken and the 3-second lock
                // over; while the gear is selected, the first branch wins.
                Inventory.instance.pickupSound.Play();
                

                

                Inventory.instance.gameInventory.Add("rope");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");


                // The saved slot is the index that IndexOf finds right after Add.
                Inventory.instance.ropePosition = Inventory.instance.gameInventory.IndexOf("rope");
                ES2.Save(Inventory.instance.ropePosition, "catacombssave.sav?tag=ropePosition");

                Inventory.instance.ropeRemove = true;
                ES2.Save(Inventory.instance.ropeRemove, "catacombssave.sav?tag=ropeRemove");

                Inventory.instance.InventoryCheck();


                // remove rope
                ropeGameObject.SetActive(false);
            }



        }
    }

    void PlayGearSound()
    {
        gearSound.Play();
    }

    void ResetRopeTouch()
    {
        canTouchRope = true;
    }
}

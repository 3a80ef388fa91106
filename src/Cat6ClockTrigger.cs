/*
 * Runs the clock puzzle: placing the wooden hand opens the clock and reveals a gear, which a later
 * click takes into the inventory. Start takes two AudioSources from this object (hand sound, then
 * open sound) and restores the clock animator from cat6WoodhandPlaced. It also shows the hand or
 * hides the gear according to the saved flags. Each inventory or flag change is saved immediately
 * with ES2. canTouchGear blocks the gear pickup for 2 seconds after the hand is placed.
 */
using UnityEngine;

public class Cat6ClockTrigger : MonoBehaviour {

    public GameObject woodhandGameObject;

    public GameObject clockGameObject;
    private Animator clockAnimation;

    public GameObject gearGameObject;


    private bool canTouchGear;

    public AudioSource[] sounds;

    public AudioSource handSound;
    public AudioSource openSound;

    void Start()
    {

        sounds = GetComponents<AudioSource>();

        handSound = sounds[0];
        openSound = sounds[1];


        canTouchGear = true;

        clockAnimation = clockGameObject.GetComponent<Animator>();
        // When the hand was placed in an earlier session, the animator goes straight to its opened
        // state.
        clockAnimation.SetBool("clockopened", Globals.instance.cat6WoodhandPlaced);



        CheckIfHandPlaced();

    }

    void Update()
    {


    }

    void CheckIfHandPlaced()
    {
        // The hand object is shown only once the hand is placed, and the gear object is hidden
        // only once the gear is taken, so both match the save on load.
        if (Globals.instance.cat6WoodhandPlaced == true)
        {
            woodhandGameObject.SetActive(true);
        }

        if (Inventory.instance.gearRemove == true)
        {
            gearGameObject.SetActive(false);
        }
    }


    void OnMouseDown()
    {
        if (Back.instance.transition == false)
        {

            // play sounds
            // remove woodhand from inventory
            if (Inventory.instance.woodhandSelected == true)
            {


                Inventory.instance.woodhandSelected = false;
                Inventory.instance.gameInventory.Remove("woodhand");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");


                Inventory.instance.itemLabelGameObject.SetActive(false);
                Inventory.instance.selectGameObject.SetActive(false);

                Inventory.instance.woodhandPosition = -1;
                ES2.Save(Inventory.instance.woodhandPosition, "catacombssave.sav?tag=woodhandPosition");

                Inventory.instance.InventoryCheck();

                PopupController.instance.popupLabelGameObject.SetActive(false);

                Globals.instance.cat6WoodhandPlaced = true;
                ES2.Save(Globals.instance.cat6WoodhandPlaced, "catacombssave.sav?tag=cat6WoodhandPlaced");
                clockAnimation.SetBool("clockopening", true);
                woodhandGameObject.SetActive(true);


                // This flag is cleared after 2 seconds by ResetGearTouch, so quick repeated clicks
                // during the opening cannot take the gear.
                canTouchGear = false;

                Invoke("ResetGearTouch", 2.0f);

                // The opening sound starts 1.3 seconds after the hand sound, which plays right
                // away.
                Invoke("PlayOpenSound", 1.3f);
                handSound.Play();
            }
            // ex - "an old clock. it has seen better days"
            else if (Inventory.instance.woodhandSelected == false && Globals.instance.cat6WoodhandPlaced == false)
            {
                PopupController.instance.popupLabel.text = "An old clock. It has seen better days.";
                PopupController.instance.EnablePopup();

            }
            // get gear and remove from place. play animation and sound as part of that
            else if (Inventory.instance.gearRemove == false && Globals.instance.cat6WoodhandPlaced == true && canTouchGear == true)
            {
                // This branch is reached after the hand is placed, while the gear is still there
                // and the lock has cleared; while the hand is selected, the first branch takes
                // priority.
                Inventory.instance.pickupSound.Play();
                Inventory.instance.gameInventory.Add("gear");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");


                // IndexOf right after Add records the gear's list slot, for example index 1 when
                // one item was already held.
                Inventory.instance.gearPosition = Inventory.instance.gameInventory.IndexOf("gear");
                ES2.Save(Inventory.instance.gearPosition, "catacombssave.sav?tag=gearPosition");

                Inventory.instance.gearRemove = true;
                ES2.Save(Inventory.instance.gearRemove, "catacombssave.sav?tag=gearRemove");

                Inventory.instance.InventoryCheck();


                gearGameObject.SetActive(false);

            }







        }

    }

    void PlayOpenSound()
    {
        openSound.Play();
    }

    void ResetGearTouch()
    {
        canTouchGear = true;
    }
}

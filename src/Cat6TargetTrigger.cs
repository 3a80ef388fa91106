/*
 * Handles the archery target: putting the arrow into it opens the door. Start takes two
 * AudioSources (arrow, then gate), sets the door animator to opened from cat6ArrowPlaced and shows
 * the arrow if it was placed. Placing the arrow uses it up from the inventory and saves the flag.
 * It then sends the camera back from the target view before opening the door.
 */
using UnityEngine;

public class Cat6TargetTrigger : MonoBehaviour {

    public GameObject arrowGameObject;

    public GameObject doorGameObject;
    private Animator doorAnimation;


    public AudioSource[] sounds;

    public AudioSource arrowSound;
    public AudioSource gateSound;


    void Start()
    {

        sounds = GetComponents<AudioSource>();

        arrowSound = sounds[0];
        gateSound = sounds[1];


        doorAnimation = doorGameObject.GetComponent<Animator>();
        doorAnimation.SetBool("dooropened", Globals.instance.cat6ArrowPlaced);



        CheckArrow();
    }

    void Update()
    {


    }

    void CheckArrow()
    {
        if (Globals.instance.cat6ArrowPlaced == true)
        {
            arrowGameObject.SetActive(true);
        }
    }


    void OnMouseDown()
    {
        if (Back.instance.transition == false)
        {

            if (Inventory.instance.arrowSelected == true)
            {
                Inventory.instance.arrowSelected = false;
                Inventory.instance.gameInventory.Remove("arrow");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");


                Inventory.instance.itemLabelGameObject.SetActive(false);
                Inventory.instance.selectGameObject.SetActive(false);

                Inventory.instance.arrowPosition = -1;
                ES2.Save(Inventory.instance.arrowPosition, "catacombssave.sav?tag=arrowPosition");

                Inventory.instance.InventoryCheck();



                PopupController.instance.popupLabelGameObject.SetActive(false);

                Globals.instance.cat6ArrowPlaced = true;
                ES2.Save(Globals.instance.cat6ArrowPlaced, "catacombssave.sav?tag=cat6ArrowPlaced");
                arrowGameObject.SetActive(true);
                arrowSound.Play();

                // Setting sceneBack to 4 makes GoBack reverse the target path and return to scene
                // 3, where the door opens and the exit arrow, which checks cat6ArrowPlaced, can
                // then be used.
                Back.instance.sceneBack = 4;
                Cat6BackController.instance.GoBack();
                doorAnimation.SetBool("dooropening", true);
                gateSound.Play();

            }
            else if (Inventory.instance.arrowSelected == false && Globals.instance.cat6ArrowPlaced == false)
            {
                PopupController.instance.popupLabel.text = "An old archery target.";
                PopupController.instance.EnablePopup();

            }

        }

    }
}

/*
 * Handles clicks on the barrel chest. From view 7 a click runs the path into view 8. In view 8 a
 * selected pitchfork is consumed to open the barrel, and a later click takes the book. Both steps
 * write the inventory and flags with ES2.Save. Start feeds the saved pitchfork flag into the
 * barrel animator and hides a book that was already taken, so a reload shows the same state.
 */
using System.Collections.Generic;
using UnityEngine;

public class Cat7BarrelChestNav : MonoBehaviour
{
    bool playedOnce;
    public GameObject PathObject;
    public GameObject barrelGameObject;
    Animator barrelAnimation;
    public GameObject bookGameObject;
    bool canTouchBook;
    void Awake()
    {
        
    }
    void Start()
    {
        barrelAnimation = barrelGameObject.GetComponent<Animator>();
        // Sets the opened pose directly from the saved flag on load instead of replaying the
        // pitchfork animation.
        barrelAnimation.SetBool("puzzleopened", Globals.instance.cat7PitchforkUsed);
        canTouchBook = true;
        CheckBook();
    }

    // Update is called once per frame
    void Update()
    {
    }

    void CheckBook()
    {
        if (Inventory.instance.bookRemove == true)
        {
            bookGameObject.SetActive(false);
        }
    }
    private void OnMouseDown()
    {
        if(Back.instance.transition == false)
        {
            if (Back.instance.scene == 7)
            {
                // The first trip sends only Play. Later trips send Reverse before Play, the same
                // pair the back controllers send when leaving a view.
                if (playedOnce == false)
                {
                    PathObject.SendMessage("Play");
                    Back.instance.scene = 8;
                    playedOnce = true;
                }
                else if (playedOnce == true)
                {
                    PathObject.SendMessage("Reverse");
                    PathObject.SendMessage("Play");
                    Back.instance.scene = 8;
                }
            }
            else if (Back.instance.scene == 8)
            {
                if (Inventory.instance.pitchforkSelected == true)
                {
                    // The selection is cleared and the item removed, its saved position is set to
                    // -1, and the used flag is saved before the animation starts. A reload
                    // mid-animation therefore comes back with the barrel open.
                    Inventory.instance.pitchforkSelected = false;
                    Inventory.instance.gameInventory.Remove("pitchfork");
                    ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                    Inventory.instance.itemLabelGameObject.SetActive(false);
                    Inventory.instance.selectGameObject.SetActive(false);
                    Inventory.instance.pitchforkPosition = -1;
                    ES2.Save(Inventory.instance.pitchforkPosition, "catacombssave.sav?tag=pitchforkPosition");
                    Inventory.instance.InventoryCheck();
                    PopupController.instance.popupLabelGameObject.SetActive(false);
                    Globals.instance.cat7PitchforkUsed = true;
                    ES2.Save(Globals.instance.cat7PitchforkUsed, "catacombssave.sav?tag=cat7PitchforkUsed");
                    barrelAnimation.SetBool("usingpitchfork", true);
                    Invoke("PlayUnlockSound", 1f);
                    Invoke("ResetBookTouch",2f);
                    // Blocks the book branch for the 2 seconds before ResetBookTouch runs.
                    // pitchforkSelected is already false at this point, so without the block a
                    // second click during the unlock would fall through to the pickup branch and
                    // take the book at once.
                    canTouchBook = false;
                }
                else if ((Inventory.instance.pitchforkSelected == false) && (Globals.instance.cat7PitchforkUsed == false))
                {
                    PopupController.instance.popupLabel.text = ("A strange container with three holes.");
                    PopupController.instance.EnablePopup();
                }
                else if ((Inventory.instance.bookRemove == false) && (Globals.instance.cat7PitchforkUsed == true) && (canTouchBook == true))
                {
                    Inventory.instance.pickupSound.Play();
                    Inventory.instance.gameInventory.Add("book");
                    ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                    // IndexOf returns the first "book". If ["a","b"] was held before the Add, the
                    // stored position is 2.
                    Inventory.instance.bookPosition = Inventory.instance.gameInventory.IndexOf("book");
                    ES2.Save(Inventory.instance.bookPosition, "catacombssave.sav?tag=bookPosition");
                    Inventory.instance.bookRemove = true;
                    ES2.Save(Inventory.instance.bookRemove, "catacombssave.sav?tag=bookRemove");
                    Inventory.instance.InventoryCheck();
                    bookGameObject.SetActive(false);
                }
            }
        }
    }

    void PlayUnlockSound()
    {
        // Runs one second after the pitchfork is used, through Invoke. GetComponent needs an
        // AudioSource on this object.
        GetComponent<AudioSource>().Play();
    }
    void ResetBookTouch()
    {
        canTouchBook = true;
    }
}

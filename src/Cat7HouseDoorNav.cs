/*
 * Drives the house door. From view 3 a click moves to view 5. There a selected old key unlocks the
 * door once, and a click on the unlocked door opens it, runs a second path and fades to
 * catacombs8. The unlocked state lives in Globals and is saved. doorSoundPlayed lasts only for
 * this scene load, so a door unlocked and entered in the same visit sounds once.
 */
using System.Collections.Generic;
using UnityEngine;

public class Cat7HouseDoorNav : MonoBehaviour
{
    bool playedOnce;
    public GameObject PathObject;
    bool playedOnceTwo;
    public GameObject PathObjectTwo;
    public GameObject doorGameObject;
    Animator doorAnimation;
    bool doorSoundPlayed;
    void Awake()
    {
        
    }
    // Start is called before the first frame update
    void Start()
    {
        doorAnimation = doorGameObject.GetComponent<Animator>();
        doorSoundPlayed = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnMouseDown()
    {
        if(Back.instance.transition == false)
        {
            if (Back.instance.scene == 3)
            {
                // The first trip sends only Play. Later trips send Reverse before Play.
                if (playedOnce == false)
                {
                    PathObject.SendMessage("Play");
                    Back.instance.scene = 5;
                    playedOnce = true;
                }
                else if (playedOnce == true)
                {
                    PathObject.SendMessage("Reverse");
                    PathObject.SendMessage("Play");
                    Back.instance.scene = 5;
                }
            }
            else if (Back.instance.scene == 5)
            {
                // Needs both the key selected and the door still locked. The key is removed, its
                // saved position is set to -1 and the unlocked flag is saved before the door
                // animates.
                if ((Inventory.instance.oldkeySelected == true) && (Globals.instance.cat7DoorUnlocked == false))
                {
                    Inventory.instance.gameInventory.Remove("oldkey");
                    ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                    Inventory.instance.itemLabelGameObject.SetActive(false);
                    Inventory.instance.selectGameObject.SetActive(false);
                    Inventory.instance.oldkeyPosition = -1;
                    ES2.Save(Inventory.instance.oldkeyPosition, "catacombssave.sav?tag=oldkeyPosition");
                    Inventory.instance.InventoryCheck();
                    PopupController.instance.popupLabelGameObject.SetActive(false);
                    Globals.instance.cat7DoorUnlocked = true;
                    ES2.Save(Globals.instance.cat7DoorUnlocked, "catacombssave.sav?tag=cat7DoorUnlocked");
                    doorSoundPlayed = true;
                    GetComponent<AudioSource>().Play();
                    doorAnimation.SetBool("opendoor", true);
                }
                else if ((Inventory.instance.oldkeySelected == false) && (Globals.instance.cat7DoorUnlocked == false))
                {
                    PopupController.instance.popupLabel.text = ("The door is locked.");
                    PopupController.instance.EnablePopup();
                }
                else if (Globals.instance.cat7DoorUnlocked == true)
                {
                    // After a reload doorSoundPlayed is false again, so a door unlocked on an
                    // earlier visit still sounds when it is opened.
                    if (doorSoundPlayed == false)
                    {
                        GetComponent<AudioSource>().Play();
                    }
                    doorAnimation.SetBool("opendoor", true);
                    PathObjectTwo.SendMessage("Play");
                    // ChangeScene runs 0.5 seconds later through Invoke, after the second path has
                    // been sent Play.
                    Invoke("ChangeScene", 0.5f);
                }
            }
        }
    }
    void ChangeScene()
    {
        // Cat8BackController.Start does not set a view, so the 0 set here is the view the next
        // room starts in.
        Back.instance.scene = 0;
        FadeScreen.instance.fadeLevel = "catacombs8";
        FadeScreen.instance.StartFade();
    }
}

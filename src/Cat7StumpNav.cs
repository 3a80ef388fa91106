/*
 * Handles the tree stump. From view 0 a click runs the path into view 1. There a selected hatchet
 * is consumed to split the stump, with timed axe and move sounds, and a later click takes the old
 * key. The hatchet flag, the inventory, the key position and the key-taken flag are written with
 * ES2.Save. Start uses them to set the stump animator and hide a key that was already taken. The
 * old key is the item Cat7HouseDoorNav consumes to unlock the door.
 */
using System.Collections.Generic;
using UnityEngine;

public class Cat7StumpNav : MonoBehaviour
{
    bool playedOnce;
    public GameObject PathObject;
    public GameObject stumpGameObject;
    Animator stumpAnimation;
    public GameObject oldkeyGameObject;
    bool canTouchKey;
    public AudioSource[] sounds;
    public AudioSource axeSound;
    public AudioSource moveSound;
    void Awake()
    {
        
    }
    void Start()
    {
        // Overwrites the inspector values. The object needs at least two AudioSource components,
        // read in component order: the first is the axe sound and the second is the move sound.
        sounds = GetComponents<AudioSource>();

        axeSound = sounds[0];
        moveSound = sounds[1];
        canTouchKey = true;
        stumpAnimation = stumpGameObject.GetComponent<Animator>();
        stumpAnimation.SetBool("stumpopened", Globals.instance.cat7HatchetPlaced);
        CheckOldKey();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void CheckOldKey()
    {
        if (Inventory.instance.oldkeyRemove == true)
        {
            oldkeyGameObject.SetActive(false);
        }
    }
    private void OnMouseDown()
    {
        if (Back.instance.transition == false)
        {
            if (Back.instance.scene == 0)
            {
                // The first trip sends only Play. Later trips send Reverse before Play, the pair
                // Cat7BackController.GoBack sends for sceneBack 1.
                if (playedOnce == false)
                {
                    PathObject.SendMessage("Play");
                    Back.instance.scene = 1;
                    playedOnce = true;
                }
                else if (playedOnce == true)
                {
                    PathObject.SendMessage("Reverse");
                    PathObject.SendMessage("Play");
                    Back.instance.scene = 1;
                }
            }
            else if (Back.instance.scene == 1)
            {
                if (Inventory.instance.hatchetSelected == true)
                {
                    Inventory.instance.hatchetSelected = false;
                    Inventory.instance.gameInventory.Remove("hatchet");
                    ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                    Inventory.instance.itemLabelGameObject.SetActive(false);
                    Inventory.instance.selectGameObject.SetActive(false);
                    Inventory.instance.hatchetPosition = -1;
                    ES2.Save(Inventory.instance.hatchetPosition, "catacombssave.sav?tag=hatchetPosition");
                    Inventory.instance.InventoryCheck();
                    PopupController.instance.popupLabelGameObject.SetActive(false);
                    Globals.instance.cat7HatchetPlaced = true;
                    ES2.Save(Globals.instance.cat7HatchetPlaced, "catacombssave.sav?tag=cat7HatchetPlaced");
                    // Invoke schedules the axe sound 0.2 seconds and the move sound 0.45 seconds
                    // after the click, while the swing animation starts immediately.
                    Invoke("PlayAxeSound", 0.2f);
                    Invoke("PlayMoveSound", 0.45f);
                    stumpAnimation.SetBool("swingaxe", true);
                    Invoke("ResetKeyTouch", 2f);
                    // Keeps the key out of reach until ResetKeyTouch runs 2 seconds later.
                    // hatchetSelected is already false, so without this a second click during the
                    // swing would reach the pickup branch.
                    canTouchKey = false;
                }
                else if ((Inventory.instance.hatchetSelected == false) && (Globals.instance.cat7HatchetPlaced == false))
                {
                    PopupController.instance.popupLabel.text = ("A tree stump sits on solid stone blocks.");
                    PopupController.instance.EnablePopup();
                }
                else if ((Inventory.instance.oldkeyRemove == false) && (Globals.instance.cat7HatchetPlaced == true) && (canTouchKey == true))
                {
                    Inventory.instance.pickupSound.Play();
                    Inventory.instance.gameInventory.Add("oldkey");
                    ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                    // IndexOf after the Add gives the key's slot. For example, it returns 3 when
                    // three other items were already held.
                    Inventory.instance.oldkeyPosition = Inventory.instance.gameInventory.IndexOf("oldkey");
                    ES2.Save(Inventory.instance.oldkeyPosition, "catacombssave.sav?tag=oldkeyPosition");
                    Inventory.instance.oldkeyRemove = true;
                    ES2.Save(Inventory.instance.oldkeyRemove, "catacombssave.sav?tag=oldkeyRemove");
                    Inventory.instance.InventoryCheck();
                    oldkeyGameObject.SetActive(false);
                }
            }
        }
    }
    void PlayMoveSound()
    {
        moveSound.Play();
    }
    void PlayAxeSound()
    {
        axeSound.Play();
    }
    void ResetKeyTouch()
    {
        canTouchKey = true;
    }
}

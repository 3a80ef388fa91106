/*
 * Handles the bookshelf. From view 0 a click runs the path into view 3, where the book taken from
 * the catacomb-seven barrel can be placed once. Placing it saves the flag and the inventory and
 * starts the book animation. One second later MoveBack leaves the view through
 * Cat8BackController.GoBack and opens the dresser. Start sets both animators from the saved flag,
 * so a reload shows the book placed and the dresser open.
 */
using System.Collections.Generic;
using UnityEngine;

public class Cat8BookshelfNav : MonoBehaviour
{
    bool playedOnce;
    public GameObject PathObject;
    public GameObject bookGameObject;
    Animator bookAnimation;
    public GameObject DresserGameObject;
    Animator DresserAnimation;
    public AudioSource[] sounds;
    public AudioSource bookSound;
    public AudioSource cabinetSound;
    void Awake()
    {
        
    }

    void Start()
    {
        // Needs at least two AudioSource components on this object, read in component order: the
        // book sound first and the cabinet sound second.
        sounds = GetComponents<AudioSource>();

        bookSound = sounds[0];
        cabinetSound = sounds[1];
        bookAnimation = bookGameObject.GetComponent<Animator>();
        DresserAnimation = DresserGameObject.GetComponent<Animator>();
        bookAnimation.SetBool("bookplaced", Globals.instance.cat8BookPlaced);
        DresserAnimation.SetBool("dresseropened", Globals.instance.cat8BookPlaced);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    private void OnMouseDown()
    {
        if (Back.instance.transition == false)
        {
            if (Back.instance.scene == 0)
            {
                // The first trip sends only Play. Later trips send Reverse before Play.
                if (playedOnce == false)
                {
                    PathObject.SendMessage("Play");
                    Back.instance.scene = 3;
                    playedOnce = true;
                }
                else if (playedOnce == true)
                {
                    PathObject.SendMessage("Reverse");
                    PathObject.SendMessage("Play");
                    Back.instance.scene = 3;
                }
            }
            else if (Back.instance.scene == 3)
            {
                // The placed flag is checked, so the book is placed once. After that neither
                // branch matches and clicks in view 3 do nothing.
                if ((Inventory.instance.bookSelected == true) && (Globals.instance.cat8BookPlaced == false))
                {
                    Inventory.instance.bookSelected = false;
                    Inventory.instance.gameInventory.Remove("book");
                    ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                    Inventory.instance.itemLabelGameObject.SetActive(false);
                    Inventory.instance.selectGameObject.SetActive(false);
                    Inventory.instance.bookPosition = -1;
                    ES2.Save(Inventory.instance.bookPosition, "catacombssave.sav?tag=bookPosition");
                    Inventory.instance.InventoryCheck();
                    PopupController.instance.popupLabelGameObject.SetActive(false);
                    Globals.instance.cat8BookPlaced = true;
                    ES2.Save(Globals.instance.cat8BookPlaced, "catacombssave.sav?tag=cat8BookPlaced");
                    bookAnimation.SetBool("placingbook", true);
                    bookSound.Play();
                    // MoveBack runs one second later through Invoke, while the placing animation
                    // and book sound play.
                    Invoke("MoveBack", 1f);
                }
                else if ((Inventory.instance.bookSelected == false) && (Globals.instance.cat8BookPlaced == false))
                {
                    PopupController.instance.popupLabel.text = ("A bookshelf full of books.");
                    PopupController.instance.EnablePopup();
                }
            }
        }
    }

    void MoveBack()
    {
        // Setting sceneBack to 3 before GoBack selects its bookshelf block. That block clears
        // sceneBack, plays BookshelfPath3 back and sets view 0. The dresser then opens with the
        // cabinet sound.
        Back.instance.sceneBack = 3;
        Cat8BackController.instance.GoBack();
        DresserAnimation.SetBool("dresseropening", true);
        cabinetSound.Play();
    }
}

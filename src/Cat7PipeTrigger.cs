/*
 * Handles the pipe in view 4. A selected chain is consumed, saved as placed and shown. Once the
 * chain is placed, a click runs the path into view 11. At Start, CheckChain shows the chain from
 * the saved flag, so it stays visible after a reload.
 */
using System.Collections.Generic;
using UnityEngine;

public class Cat7PipeTrigger : MonoBehaviour
{
    public GameObject ChainObject;
    bool playedOnce;
    public GameObject PathObject;
    // Start is called before the first frame update
    void Start()
    {
        CheckChain();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    void CheckChain()
    {
        if (Globals.instance.cat7Chainplaced == true)
        {
            ChainObject.SetActive(true);
        }
    }
    void OnMouseDown()
    {
        if ((Back.instance.transition == false) && (Back.instance.scene == 4))
        {
            // This branch does not check the placed flag. Clearing chainSelected here sends the
            // next click to the climb branch.
            if (Inventory.instance.chainSelected == true)
            {
                Inventory.instance.chainSelected = false;
                Inventory.instance.gameInventory.Remove("chain");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                Inventory.instance.itemLabelGameObject.SetActive(false);
                Inventory.instance.selectGameObject.SetActive(false);
                Inventory.instance.chainPosition = -1;
                ES2.Save(Inventory.instance.chainPosition, "catacombssave.sav?tag=chainPosition");
                Inventory.instance.InventoryCheck();
                PopupController.instance.popupLabelGameObject.SetActive(false);
                GetComponent<AudioSource>().Play();
                Globals.instance.cat7Chainplaced = true;
                ES2.Save(Globals.instance.cat7Chainplaced, "catacombssave.sav?tag=cat7Chainplaced");
                ChainObject.SetActive(true);
            }
            else if ((Inventory.instance.chainSelected == false) && (Globals.instance.cat7Chainplaced == false))
            {
                PopupController.instance.popupLabel.text = ("It's a pipe sticking out from the roof..");
                PopupController.instance.EnablePopup();
            }
            else if (Globals.instance.cat7Chainplaced == true)
            {
                // The first trip sends only Play. Later trips send Reverse before Play.
                if (playedOnce == false)
                {
                    PathObject.SendMessage("Play");
                    // Cat7_2BackController.GoBack with sceneBack 11 returns to view 4.
                    Back.instance.scene = 11;
                    playedOnce = true;
                }
                else if (playedOnce == true)
                {
                    PathObject.SendMessage("Reverse");
                    PathObject.SendMessage("Play");
                    Back.instance.scene = 11;
                }
            }
        }
    }
}

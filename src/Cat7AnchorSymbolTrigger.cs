/*
 * Reveals a symbol on the anchor at the anchor view (scene 6) once the magglass item is used.
 * Using it takes magglass out of the inventory, saves cat7MagglassUsed and shows the symbol object
 * held by Cat7_2BackController. Before that, a click without the item shows a popup. Afterwards,
 * any click without it selected turns the symbol on again.
 */
using UnityEngine;

public class Cat7AnchorSymbolTrigger : MonoBehaviour {

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    void OnMouseDown()
    {
        if (Back.instance.transition == false && Back.instance.scene == 6)
        {
            if (Inventory.instance.magglassSelected == true)
            {



                // The item is used up here, and the saved flag keeps the symbol reachable on later
                // clicks.
                Inventory.instance.magglassSelected = false;
                Inventory.instance.gameInventory.Remove("magglass");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");


                Inventory.instance.itemLabelGameObject.SetActive(false);
                Inventory.instance.selectGameObject.SetActive(false);

                Inventory.instance.magglassPosition = -1;
                ES2.Save(Inventory.instance.magglassPosition, "catacombssave.sav?tag=magglassPosition");

                Inventory.instance.InventoryCheck();

                PopupController.instance.popupLabelGameObject.SetActive(false);

                Globals.instance.cat7MagglassUsed = true;
                ES2.Save(Globals.instance.cat7MagglassUsed, "catacombssave.sav?tag=cat7MagglassUsed");

                Cat7_2BackController.instance.anchorSymbol.SetActive(true);
            }
            else if (Inventory.instance.magglassSelected == false && Globals.instance.cat7MagglassUsed == false)
            {

                PopupController.instance.popupLabel.text = "You notice a symbol, but it's too small to see.";
                PopupController.instance.EnablePopup();

            }
            else if (Inventory.instance.magglassSelected == false && Globals.instance.cat7MagglassUsed == true)
            {

                // Once magglass has been used, later clicks show the symbol without needing the
                // item.
                Cat7_2BackController.instance.anchorSymbol.SetActive(true);


            }





        }
    }
}

/*
 * Handles a click on this arrow pickup: it plays the pickup sound, raises the shared arrowsNumber
 * count in Inventory, and saves every changed value under its own tag in the catacombs save file.
 * Only the first arrow pickup taken adds the single "arrows1" entry to the inventory list. The
 * arrows4Remove flag records that this object was taken, and Start checks it.
 */
using UnityEngine;

public class AddItemArrows4 : MonoBehaviour {
    // Start is called before the first frame update
    void Start() {
        // If arrows4Remove is already true when the object starts, the object is destroyed, so it
        // can only be collected once.
        CheckRemove();
    }

    // Update is called once per frame
    void Update() {

    }

    void OnMouseDown() {
        // Nothing happens while Back.instance.transition is true.
        if (Back.instance.transition == false) {
            Inventory.instance.pickupSound.Play();

            // Example: a count of 1 becomes 2 with no change to the list. A count of 4 matches no
            // branch and is left as it is, yet the pickup is still consumed below.
            if (Inventory.instance.arrowsNumber == 0) {
                Inventory.instance.arrowsNumber = 1;
                ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");

                Inventory.instance.gameInventory.Add("arrows1");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

                // IndexOf runs after the Add, so it finds the entry that was just added, or an
                // earlier "arrows1" entry if one is already in the list.
                Inventory.instance.arrows1Position = Inventory.instance.gameInventory.IndexOf("arrows1");
                ES2.Save(Inventory.instance.arrows1Position, "catacombssave.sav?tag=arrows1Position");

                Inventory.instance.InventoryCheck();
            } else if (Inventory.instance.arrowsNumber == 1) {
                Inventory.instance.arrowsNumber = 2;
                ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
            } else if (Inventory.instance.arrowsNumber == 2) {
                Inventory.instance.arrowsNumber = 3;
                ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
            } else if (Inventory.instance.arrowsNumber == 3) {
                Inventory.instance.arrowsNumber = 4;
                ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
            }

            Inventory.instance.arrows4Remove = true;
            ES2.Save(Inventory.instance.arrows4Remove, "catacombssave.sav?tag=arrows4Remove");

            Destroy(gameObject);
        }
    }

    void CheckRemove() {
        if (Inventory.instance.arrows4Remove == true) {
            Destroy(gameObject);
        }
    }
}

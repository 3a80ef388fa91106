/*
 * Runs one bottle pickup that shares the bottlesNumber counter and the single "bottles1" inventory
 * entry with the other bottle pickups. On a click outside a Back transition it plays the pickup
 * sound and raises the counter. If this is the first bottle, it also adds the list entry, stores
 * its slot and refreshes the inventory. Each value is saved under its own tag in the catacombs
 * save file right after it changes. The bottles2Remove flag, checked in Start, keeps this object
 * from returning once taken.
 */
using UnityEngine;

public class AddItemBottles2 : MonoBehaviour {
    // Start is called before the first frame update
    void Start() {
        // Destroys the object before its first frame if it was already taken.
        CheckRemove();
    }

    // Update is called once per frame
    void Update() {

    }

    void OnMouseDown() {
        if (Back.instance.transition == false) {
            Inventory.instance.pickupSound.Play();

            // Example: a counter of 0 becomes 1 and adds the entry, and a counter of 3 becomes 4
            // with no list change. A counter of 8 matches no branch and stays at 8, yet the pickup
            // is still removed below.
            if (Inventory.instance.bottlesNumber == 0) {
                Inventory.instance.bottlesNumber = 1;
                ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

                Inventory.instance.gameInventory.Add("bottles1");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

                // IndexOf runs after the Add, so it returns the slot of the first "bottles1" entry
                // in the list.
                Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf("bottles1");
                ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");

                // Only this branch changes the list, so it is the only one that refreshes the
                // inventory.
                Inventory.instance.InventoryCheck();
            } else if (Inventory.instance.bottlesNumber == 1) {
                Inventory.instance.bottlesNumber = 2;
                ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
            } else if (Inventory.instance.bottlesNumber == 2) {
                Inventory.instance.bottlesNumber = 3;
                ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
            } else if (Inventory.instance.bottlesNumber == 3) {
                Inventory.instance.bottlesNumber = 4;
                ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
            } else if (Inventory.instance.bottlesNumber == 4) {
                Inventory.instance.bottlesNumber = 5;
                ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
            } else if (Inventory.instance.bottlesNumber == 5) {
                Inventory.instance.bottlesNumber = 6;
                ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
            } else if (Inventory.instance.bottlesNumber == 6) {
                Inventory.instance.bottlesNumber = 7;
                ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
            } else if (Inventory.instance.bottlesNumber == 7) {
                Inventory.instance.bottlesNumber = 8;
                ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
            }

            // Set and saved for this object only; other bottle pickups keep their own flags.
            Inventory.instance.bottles2Remove = true;
            ES2.Save(Inventory.instance.bottles2Remove, "catacombssave.sav?tag=bottles2Remove");

            Destroy(gameObject);
        }
    }

    void CheckRemove() {
        if (Inventory.instance.bottles2Remove == true) {
            Destroy(gameObject);
        }
    }
}

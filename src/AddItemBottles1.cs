/*
 * Handles a click on one of several bottle pickups that all feed the single bottlesNumber counter
 * in the Inventory singleton. The first bottle taken adds one "bottles1" entry to the inventory
 * list and records its slot; each later bottle only raises the counter, up to 8. Every changed
 * value is saved under its own tag in the catacombs save file as soon as it is set. The
 * bottles1Remove flag marks this particular pickup as taken, and Start reads it so the pickup
 * cannot be collected again.
 */
using UnityEngine;

public class AddItemBottles1 : MonoBehaviour {
    // Start is called before the first frame update
    void Start() {
        // If bottles1Remove is already true, the object is destroyed before its first frame.
        CheckRemove();
    }

    // Update is called once per frame
    void Update() {

    }

    void OnMouseDown() {
        // Clicks made while Back reports a transition do nothing at all.
        if (Back.instance.transition == false) {
            Inventory.instance.pickupSound.Play();

            // Trace: a counter of 0 becomes 1 and creates the list entry, while a counter of 5
            // becomes 6 and leaves the list alone. At 8 no branch matches, so the counter stays at
            // 8 but this pickup is still flagged and destroyed.
            if (Inventory.instance.bottlesNumber == 0) {
                Inventory.instance.bottlesNumber = 1;
                ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

                Inventory.instance.gameInventory.Add("bottles1");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

                // Read after the Add, so the index points at the "bottles1" entry rather than
                // being -1.
                Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf("bottles1");
                ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");

                // The inventory is refreshed only when the list has changed, which happens on the
                // first bottle alone.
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

            // This flag belongs to this pickup alone, unlike the counter, which is shared by every
            // bottle pickup.
            Inventory.instance.bottles1Remove = true;
            ES2.Save(Inventory.instance.bottles1Remove, "catacombssave.sav?tag=bottles1Remove");

            Destroy(gameObject);
        }
    }

    void CheckRemove() {
        if (Inventory.instance.bottles1Remove == true) {
            Destroy(gameObject);
        }
    }
}

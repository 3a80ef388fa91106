/*
 * Lets the player pick up this arrow item by clicking it, and records the pickup in the shared
 * Inventory singleton. Each changed value is saved to the catacombs save file under its own tag as
 * soon as it is set. All arrow pickups share one arrowsNumber counter and one "arrows1" inventory
 * entry, so only the first pickup taken adds to the list. The arrows3Remove flag marks this
 * particular pickup as taken.
 */
using UnityEngine;

public class AddItemArrows3 : MonoBehaviour {
    // Start is called before the first frame update
    void Start() {
        // Start runs before the first frame, so a pickup already flagged as taken is destroyed
        // before it can be seen or clicked.
        CheckRemove();
    }

    // Update is called once per frame
    void Update() {

    }

    void OnMouseDown() {
        // Clicks are ignored while Back reports a transition, so nothing is played, saved or
        // destroyed then.
        if (Back.instance.transition == false) {
            Inventory.instance.pickupSound.Play();

            // Trace: a count of 0 adds the list entry and becomes 1, and a count of 2 becomes 3.
            // From 4 upward no branch matches, so the count stays the same but this pickup is
            // still flagged and destroyed below.
            if (Inventory.instance.arrowsNumber == 0) {
                Inventory.instance.arrowsNumber = 1;
                ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");

                Inventory.instance.gameInventory.Add("arrows1");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

                // Read after the Add, so the entry exists and IndexOf returns the slot of the
                // first "arrows1" entry.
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

            Inventory.instance.arrows3Remove = true;
            ES2.Save(Inventory.instance.arrows3Remove, "catacombssave.sav?tag=arrows3Remove");

            Destroy(gameObject);
        }
    }

    void CheckRemove() {
        if (Inventory.instance.arrows3Remove == true) {
            Destroy(gameObject);
        }
    }
}

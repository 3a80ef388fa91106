/*
 * Handles a click on this bottle pickup, which counts only while Back.instance.scene is 1 and Back
 * reports no transition. All bottle pickups share the bottlesNumber counter: the first bottle
 * taken adds one "bottles1" entry to the inventory list and stores its slot, and each later bottle
 * raises the counter by one, up to 8. Every changed value is saved to the catacombs save file
 * under its own tag. The bottles6Remove flag marks this pickup as taken, and Start reads it so the
 * object does not come back.
 */
using UnityEngine;

public class AddItemBottles6 : MonoBehaviour {
    // Start is called before the first frame update
    void Start() {
        // An already collected pickup is destroyed here, before its first frame.
        CheckRemove();
    }

    // Update is called once per frame
    void Update() {

    }

    void OnMouseDown() {
        // Scene 1 is required as well as the absence of a transition; in any other scene the click
        // does nothing.
        if (Back.instance.transition == false && Back.instance.scene == 1) {
            Inventory.instance.pickupSound.Play();

            // Example: a counter of 0 becomes 1 and creates the entry, and a counter of 2 becomes
            // 3. A counter at 8 is left unchanged, but the flag below is still set.
            if (Inventory.instance.bottlesNumber == 0) {
                Inventory.instance.bottlesNumber = 1;
                ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

                Inventory.instance.gameInventory.Add("bottles1");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

                // Looked up after the Add so the entry exists and the index is not -1.
                Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf("bottles1");
                ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");

                // Refreshes the inventory only on the first bottle, since only then does the list
                // change.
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

            Inventory.instance.bottles6Remove = true;
            ES2.Save(Inventory.instance.bottles6Remove, "catacombssave.sav?tag=bottles6Remove");

            Destroy(gameObject);
        }
    }

    void CheckRemove() {
        if (Inventory.instance.bottles6Remove == true) {
            Destroy(gameObject);
        }
    }
}

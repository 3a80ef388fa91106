/*
 * Handles a click on this bottle pickup, which counts only while Back.instance.scene is 2 and no
 * Back transition is running. All bottle pickups share one bottlesNumber counter; the first bottle
 * taken adds the single "bottles1" entry to the inventory list, and later bottles only raise the
 * counter, up to 8. Each change is saved to the catacombs save file under its own tag straight
 * away. The bottles3Remove flag marks this pickup as taken, and Start reads it so the pickup is
 * not shown again.
 */
using UnityEngine;

public class AddItemBottles3 : MonoBehaviour {
    // Start is called before the first frame update
    void Start() {
        // A pickup already flagged as taken is destroyed before its first frame.
        CheckRemove();
    }

    // Update is called once per frame
    void Update() {

    }

    void OnMouseDown() {
        // Both conditions must hold: no transition running and scene index 2. In any other scene
        // the click is ignored and nothing is saved.
        if (Back.instance.transition == false && Back.instance.scene == 2) {
            Inventory.instance.pickupSound.Play();

            // Trace: a counter of 0 becomes 1 and creates the list entry, and a counter of 6
            // becomes 7. At 8 no branch runs, but the flag is still set and the object destroyed.
            if (Inventory.instance.bottlesNumber == 0) {
                Inventory.instance.bottlesNumber = 1;
                ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");

                Inventory.instance.gameInventory.Add("bottles1");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

                // Taken after the Add so the entry is present in the list.
                Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf("bottles1");
                ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");

                // The inventory is refreshed here only, since the other branches leave the list
                // unchanged.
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

            Inventory.instance.bottles3Remove = true;
            ES2.Save(Inventory.instance.bottles3Remove, "catacombssave.sav?tag=bottles3Remove");

            Destroy(gameObject);
        }
    }

    void CheckRemove() {
        if (Inventory.instance.bottles3Remove == true) {
            Destroy(gameObject);
        }
    }
}

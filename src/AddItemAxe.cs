/*
 * On a click outside a Back transition, adds "axe" to the shared inventory list and saves the
 * list, the item's slot index and a removal flag to the catacombs save file, then destroys the
 * object. Start destroys the object at once if that flag is already set.
 */
using UnityEngine;

public class AddItemAxe : MonoBehaviour {
    // Start is called before the first frame update
    void Start() {
        CheckRemove();
    }

    // Update is called once per frame
    void Update() {

    }

    void OnMouseDown() {
        if (Back.instance.transition == false) {
            Inventory.instance.pickupSound.Play();

            Inventory.instance.gameInventory.Add("axe");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            // Looked up after the Add, so the index points at an existing "axe" entry.
            Inventory.instance.axePosition = Inventory.instance.gameInventory.IndexOf("axe");
            ES2.Save(Inventory.instance.axePosition, "catacombssave.sav?tag=axePosition");

            Inventory.instance.axeRemove = true;
            ES2.Save(Inventory.instance.axeRemove, "catacombssave.sav?tag=axeRemove");

            Inventory.instance.InventoryCheck();

            Destroy(gameObject);
        }
    }

    void CheckRemove() {
        if (Inventory.instance.axeRemove == true) {
            Destroy(gameObject);
        }
    }
}

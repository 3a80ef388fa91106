/*
 * Clicking the book outside a Back transition puts "book" into the shared inventory list and saves
 * the list, its slot index and the bookRemove flag to the catacombs save file before destroying
 * the object. Because Start checks the same flag, a book already collected is removed as soon as
 * it starts.
 */
using UnityEngine;

public class AddItemBook : MonoBehaviour {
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

            Inventory.instance.gameInventory.Add("book");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            // The index is taken after the Add so that it points at the book's entry.
            Inventory.instance.bookPosition = Inventory.instance.gameInventory.IndexOf("book");
            ES2.Save(Inventory.instance.bookPosition, "catacombssave.sav?tag=bookPosition");

            Inventory.instance.bookRemove = true;
            ES2.Save(Inventory.instance.bookRemove, "catacombssave.sav?tag=bookRemove");

            Inventory.instance.InventoryCheck();

            Destroy(gameObject);
        }
    }

    void CheckRemove() {
        if (Inventory.instance.bookRemove == true) {
            Destroy(gameObject);
        }
    }
}

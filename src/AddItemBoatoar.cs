/*
 * When clicked outside a Back transition, appends "boatoar" to the shared inventory list, then
 * saves the list, its slot index and the boatoarRemove flag under separate tags in the catacombs
 * save file. Start destroys the object immediately if the flag is already true, so the oar can
 * only be collected once.
 */
using UnityEngine;

public class AddItemBoatoar : MonoBehaviour {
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

            Inventory.instance.gameInventory.Add("boatoar");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            // The index is read after the Add, so it is never -1 here.
            Inventory.instance.boatoarPosition = Inventory.instance.gameInventory.IndexOf("boatoar");
            ES2.Save(Inventory.instance.boatoarPosition, "catacombssave.sav?tag=boatoarPosition");

            Inventory.instance.boatoarRemove = true;
            ES2.Save(Inventory.instance.boatoarRemove, "catacombssave.sav?tag=boatoarRemove");

            Inventory.instance.InventoryCheck();

            Destroy(gameObject);
        }
    }

    void CheckRemove() {
        if (Inventory.instance.boatoarRemove == true) {
            Destroy(gameObject);
        }
    }
}

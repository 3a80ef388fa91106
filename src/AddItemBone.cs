/*
 * Clicking the bone adds "bone" to the shared inventory list, and saves the list, its slot index
 * and the boneRemove flag to the catacombs save file. It then refreshes the inventory and destroys
 * the object. Clicks during a Back transition are ignored, and Start removes the bone if the flag
 * is already set.
 */
using UnityEngine;

public class AddItemBone : MonoBehaviour {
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

            Inventory.instance.gameInventory.Add("bone");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            // This must follow the Add, or IndexOf would return -1.
            Inventory.instance.bonePosition = Inventory.instance.gameInventory.IndexOf("bone");
            ES2.Save(Inventory.instance.bonePosition, "catacombssave.sav?tag=bonePosition");

            Inventory.instance.boneRemove = true;
            ES2.Save(Inventory.instance.boneRemove, "catacombssave.sav?tag=boneRemove");

            Inventory.instance.InventoryCheck();

            Destroy(gameObject);
        }
    }

    void CheckRemove() {
        if (Inventory.instance.boneRemove == true) {
            Destroy(gameObject);
        }
    }
}

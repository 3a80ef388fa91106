using UnityEngine;

/// <summary>
/// Pickup for the hook. The inventory and the slot index taken from it are saved before the object
/// is destroyed.
/// </summary>
public class AddItemHook : MonoBehaviour
{


    // Use this for initialization
    void Start()
    {
        CheckRemove();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnMouseDown()
    {
        // Clicks during a transition are ignored.
        if (!Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("hook");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.hookPosition = Inventory.instance.gameInventory.IndexOf("hook");
            //save save data
            ES2.Save(Inventory.instance.hookPosition, "catacombssave.sav?tag=hookPosition");

            // Read at Start by CheckRemove to keep the collected hook out of the scene.
            Inventory.instance.hookRemove = true;
            ES2.Save(Inventory.instance.hookRemove, "catacombssave.sav?tag=hookRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.hookRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

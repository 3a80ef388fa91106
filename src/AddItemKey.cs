using UnityEngine;

/// <summary>
/// Pickup for the key. The "key" string stored in the inventory is separate from the "oldkey" item.
/// </summary>
public class AddItemKey : MonoBehaviour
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
        // No pickup while a scene transition is running.
        if (!Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("key");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.keyPosition = Inventory.instance.gameInventory.IndexOf("key");
            //save save data
            ES2.Save(Inventory.instance.keyPosition, "catacombssave.sav?tag=keyPosition");

            // CheckRemove tests this flag in Start so the key stays gone.
            Inventory.instance.keyRemove = true;
            ES2.Save(Inventory.instance.keyRemove, "catacombssave.sav?tag=keyRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.keyRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

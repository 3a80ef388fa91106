using UnityEngine;

/// <summary>
/// Pickup for the hammer. Clicking adds it once, saves the inventory, its slot and the collected
/// flag, then destroys this object.
/// </summary>
public class AddItemHammer : MonoBehaviour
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
        // Ignore clicks while a scene transition is in progress.
        if (!Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("hammer");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.hammerPosition = Inventory.instance.gameInventory.IndexOf("hammer");
            //save save data
            ES2.Save(Inventory.instance.hammerPosition, "catacombssave.sav?tag=hammerPosition");

            // CheckRemove reads this flag at Start to keep the hammer hidden.
            Inventory.instance.hammerRemove = true;
            ES2.Save(Inventory.instance.hammerRemove, "catacombssave.sav?tag=hammerRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.hammerRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

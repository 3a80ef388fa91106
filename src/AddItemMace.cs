using UnityEngine;

/// <summary>
/// Pickup for the mace. Clicking adds it, saves the inventory, slot and flag, and then destroys
/// this object.
/// </summary>
public class AddItemMace : MonoBehaviour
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
        // Clicks during a scene transition are ignored.
        if (!Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("mace");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.macePosition = Inventory.instance.gameInventory.IndexOf("mace");
            //save save data
            ES2.Save(Inventory.instance.macePosition, "catacombssave.sav?tag=macePosition");

            // CheckRemove destroys the mace at Start whenever this saved flag is true.
            Inventory.instance.maceRemove = true;
            ES2.Save(Inventory.instance.maceRemove, "catacombssave.sav?tag=maceRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.maceRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

using UnityEngine;

/// <summary>
/// Pickup for the rope on a pipe, stored in the inventory as "ropepipe", apart from the plain rope.
/// </summary>
public class AddItemRopepipe : MonoBehaviour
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
            Inventory.instance.gameInventory.Add("ropepipe");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.ropepipePosition = Inventory.instance.gameInventory.IndexOf("ropepipe");
            //save save data
            ES2.Save(Inventory.instance.ropepipePosition, "catacombssave.sav?tag=ropepipePosition");

            // Read by CheckRemove so this object stays gone after a reload.
            Inventory.instance.ropepipeRemove = true;
            ES2.Save(Inventory.instance.ropepipeRemove, "catacombssave.sav?tag=ropepipeRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.ropepipeRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

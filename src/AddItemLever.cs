using UnityEngine;

/// <summary>
/// Pickup for the lever. It cannot be taken until the wine rack puzzle flag in Globals is set.
/// </summary>
public class AddItemLever : MonoBehaviour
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
        // Before the rack is unlocked, clicks do nothing, even outside a transition.
        if (!Back.instance.transition && Globals.instance.cat13WineRackUnlocked)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("lever");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.leverPosition = Inventory.instance.gameInventory.IndexOf("lever");
            //save save data
            ES2.Save(Inventory.instance.leverPosition, "catacombssave.sav?tag=leverPosition");

            // CheckRemove reads this saved flag so the lever stays removed after a reload.
            Inventory.instance.leverRemove = true;
            ES2.Save(Inventory.instance.leverRemove, "catacombssave.sav?tag=leverRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.leverRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

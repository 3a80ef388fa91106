using UnityEngine;

/// <summary>
/// Pickup for the gloves. Clicking outside a transition collects them, and the saved flag keeps
/// them removed afterwards.
/// </summary>
public class AddItemGloves : MonoBehaviour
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
        // The transition flag blocks pickups while the scene is changing.
        if (!Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("gloves");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.glovesPosition = Inventory.instance.gameInventory.IndexOf("gloves");
            //save save data
            ES2.Save(Inventory.instance.glovesPosition, "catacombssave.sav?tag=glovesPosition");

            // Saved after the inventory and slot, so a reload finds the gloves already held and
            // hides this object.
            Inventory.instance.glovesRemove = true;
            ES2.Save(Inventory.instance.glovesRemove, "catacombssave.sav?tag=glovesRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.glovesRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

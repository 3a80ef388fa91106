using UnityEngine;

/// <summary>
/// Pickup for the hatchet, following the same collect, save and remove order as the other pickups.
/// </summary>
public class AddItemHatchet : MonoBehaviour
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
        // No pickup during a scene transition.
        if (!Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("hatchet");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.hatchetPosition = Inventory.instance.gameInventory.IndexOf("hatchet");
            //save save data
            ES2.Save(Inventory.instance.hatchetPosition, "catacombssave.sav?tag=hatchetPosition");

            // Saved flag read by CheckRemove, so a collected hatchet never returns to the scene
            // after a reload.
            Inventory.instance.hatchetRemove = true;
            ES2.Save(Inventory.instance.hatchetRemove, "catacombssave.sav?tag=hatchetRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.hatchetRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

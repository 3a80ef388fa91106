using UnityEngine;

/// <summary>
/// Pickup for the rope. The "rope" string is separate from the "ropepipe" item.
/// </summary>
public class AddItemRope : MonoBehaviour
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
        // No pickup while the scene is changing.
        if (!Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("rope");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.ropePosition = Inventory.instance.gameInventory.IndexOf("rope");
            //save save data
            ES2.Save(Inventory.instance.ropePosition, "catacombssave.sav?tag=ropePosition");

            // CheckRemove destroys the rope at Start whenever this saved flag is true.
            Inventory.instance.ropeRemove = true;
            ES2.Save(Inventory.instance.ropeRemove, "catacombssave.sav?tag=ropeRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.ropeRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

using UnityEngine;

/// <summary>
/// Pickup for the peg. Collecting it saves the inventory, its slot and a flag that hides the object
/// on reload.
/// </summary>
public class AddItemPeg : MonoBehaviour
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
        // No pickup during a transition.
        if (!Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("peg");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.pegPosition = Inventory.instance.gameInventory.IndexOf("peg");
            //save save data
            ES2.Save(Inventory.instance.pegPosition, "catacombssave.sav?tag=pegPosition");

            // Read by CheckRemove so the peg is destroyed at Start once taken.
            Inventory.instance.pegRemove = true;
            ES2.Save(Inventory.instance.pegRemove, "catacombssave.sav?tag=pegRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.pegRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

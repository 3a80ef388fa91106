using UnityEngine;

/// <summary>
/// Pickup for the sandbag. Collecting it saves the inventory, its slot and a removal flag, then
/// destroys the object.
/// </summary>
public class AddItemSandbag : MonoBehaviour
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
            Inventory.instance.gameInventory.Add("sandbag");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.sandbagPosition = Inventory.instance.gameInventory.IndexOf("sandbag");
            //save save data
            ES2.Save(Inventory.instance.sandbagPosition, "catacombssave.sav?tag=sandbagPosition");

            // CheckRemove tests this flag at Start to keep the sandbag out of the scene.
            Inventory.instance.sandbagRemove = true;
            ES2.Save(Inventory.instance.sandbagRemove, "catacombssave.sav?tag=sandbagRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.sandbagRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

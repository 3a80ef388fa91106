using UnityEngine;

/// <summary>
/// Pickup for the mask. Its slot is read back with IndexOf after it is added, then saved with the
/// inventory.
/// </summary>
public class AddItemMask : MonoBehaviour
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
            Inventory.instance.gameInventory.Add("mask");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.maskPosition = Inventory.instance.gameInventory.IndexOf("mask");
            //save save data
            ES2.Save(Inventory.instance.maskPosition, "catacombssave.sav?tag=maskPosition");

            // Read by CheckRemove at Start to keep the mask from reappearing.
            Inventory.instance.maskRemove = true;
            ES2.Save(Inventory.instance.maskRemove, "catacombssave.sav?tag=maskRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.maskRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

using UnityEngine;

/// <summary>
/// Pickup for the helmet. It is collected on a non-transition click and removed permanently once
/// its flag is saved.
/// </summary>
public class AddItemHelmet : MonoBehaviour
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
        // Guard against clicks while the scene is changing.
        if (!Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("helmet");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.helmetPosition = Inventory.instance.gameInventory.IndexOf("helmet");
            //save save data
            ES2.Save(Inventory.instance.helmetPosition, "catacombssave.sav?tag=helmetPosition");

            // CheckRemove destroys the helmet in Start whenever this saved flag is true.
            Inventory.instance.helmetRemove = true;
            ES2.Save(Inventory.instance.helmetRemove, "catacombssave.sav?tag=helmetRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.helmetRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

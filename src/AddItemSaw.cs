using UnityEngine;

/// <summary>
/// Pickup for the saw. It is collected on any non-transition click and hidden on reload once its
/// flag is saved.
/// </summary>
public class AddItemSaw : MonoBehaviour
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
            Inventory.instance.gameInventory.Add("saw");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.sawPosition = Inventory.instance.gameInventory.IndexOf("saw");
            //save save data
            ES2.Save(Inventory.instance.sawPosition, "catacombssave.sav?tag=sawPosition");

            // Read by CheckRemove in Start so the saw does not reappear.
            Inventory.instance.sawRemove = true;
            ES2.Save(Inventory.instance.sawRemove, "catacombssave.sav?tag=sawRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.sawRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

using UnityEngine;

/// <summary>
/// Pickup for the old key. It is stored as "oldkey", which is distinct from the "key" item string.
/// </summary>
public class AddItemOldkey : MonoBehaviour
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
        // Clicks while the scene is changing are ignored.
        if (!Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("oldkey");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.oldkeyPosition = Inventory.instance.gameInventory.IndexOf("oldkey");
            //save save data
            ES2.Save(Inventory.instance.oldkeyPosition, "catacombssave.sav?tag=oldkeyPosition");

            // CheckRemove tests this flag in Start, so the old key stays collected.
            Inventory.instance.oldkeyRemove = true;
            ES2.Save(Inventory.instance.oldkeyRemove, "catacombssave.sav?tag=oldkeyRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.oldkeyRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

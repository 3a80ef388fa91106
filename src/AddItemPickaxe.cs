using UnityEngine;

/// <summary>
/// Pickup for the pickaxe. It is only collectable while scene 6 is current and is removed for good
/// afterwards.
/// </summary>
public class AddItemPickaxe : MonoBehaviour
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
        // Both the transition guard and the scene check must pass, or the click is ignored.
        if (!Back.instance.transition && Back.instance.scene==6)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("pickaxe");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.pickaxePosition = Inventory.instance.gameInventory.IndexOf("pickaxe");
            //save save data
            ES2.Save(Inventory.instance.pickaxePosition, "catacombssave.sav?tag=pickaxePosition");

            // Saved so that CheckRemove destroys the pickaxe on later loads.
            Inventory.instance.pickaxeRemove = true;
            ES2.Save(Inventory.instance.pickaxeRemove, "catacombssave.sav?tag=pickaxeRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.pickaxeRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

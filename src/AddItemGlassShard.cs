using UnityEngine;

/// <summary>
/// Pickup for the glass shard. It can only be taken while scene 6 is current, and it stays gone
/// once collected.
/// </summary>
public class AddItemGlassShard : MonoBehaviour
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
        // Both conditions must hold; a click in any other scene or mid-transition does nothing.
        if (!Back.instance.transition && Back.instance.scene==6)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("glassShard");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.glassShardPosition = Inventory.instance.gameInventory.IndexOf("glassShard");
            //save save data
            ES2.Save(Inventory.instance.glassShardPosition, "catacombssave.sav?tag=glassShardPosition");

            // CheckRemove reads this flag at Start to destroy the shard on reload.
            Inventory.instance.glassShardRemove = true;
            ES2.Save(Inventory.instance.glassShardRemove, "catacombssave.sav?tag=glassShardRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.glassShardRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

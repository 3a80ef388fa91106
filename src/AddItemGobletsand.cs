using UnityEngine;

/// <summary>
/// Pickup for the goblet of sand. Its "gobletsand" string is also the name stored in the inventory
/// list.
/// </summary>
public class AddItemGobletsand : MonoBehaviour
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
        // No pickup while a scene transition is running.
        if (!Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("gobletsand");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.gobletsandPosition = Inventory.instance.gameInventory.IndexOf("gobletsand");
            //save save data
            ES2.Save(Inventory.instance.gobletsandPosition, "catacombssave.sav?tag=gobletsandPosition");

            // When true, CheckRemove destroys this object as soon as the scene starts, so it
            // cannot be collected twice.
            Inventory.instance.gobletsandRemove = true;
            ES2.Save(Inventory.instance.gobletsandRemove, "catacombssave.sav?tag=gobletsandRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.gobletsandRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

using UnityEngine;

/// <summary>
/// Pickup for the magnifying glass, collectable only while scene 1 is current and no transition is
/// running.
/// </summary>
public class AddItemMagglass : MonoBehaviour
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
        // Both conditions must hold; a click from another scene does nothing.
        if (Back.instance.scene == 1 && !Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("magglass");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.magglassPosition = Inventory.instance.gameInventory.IndexOf("magglass");
            //save save data
            ES2.Save(Inventory.instance.magglassPosition, "catacombssave.sav?tag=magglassPosition");

            // Persisted so that CheckRemove removes this object on later loads of the scene.
            Inventory.instance.magglassRemove = true;
            ES2.Save(Inventory.instance.magglassRemove, "catacombssave.sav?tag=magglassRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.magglassRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

using UnityEngine;

/// <summary>
/// Pickup for the horn, which can be collected in any scene that holds it when no transition is
/// running.
/// </summary>
public class AddItemHorn : MonoBehaviour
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
        // The transition guard stops a pickup mid scene change.
        if (!Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("horn");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.hornPosition = Inventory.instance.gameInventory.IndexOf("horn");
            //save save data
            ES2.Save(Inventory.instance.hornPosition, "catacombssave.sav?tag=hornPosition");

            // Persisting this flag makes CheckRemove destroy the horn on later loads.
            Inventory.instance.hornRemove = true;
            ES2.Save(Inventory.instance.hornRemove, "catacombssave.sav?tag=hornRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.hornRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

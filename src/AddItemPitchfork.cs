using UnityEngine;

/// <summary>
/// Pickup for the pitchfork. Any non-transition click collects it, and the saved flag keeps it
/// removed afterwards.
/// </summary>
public class AddItemPitchfork : MonoBehaviour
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
        // Ignore clicks while a scene transition is running.
        if (!Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("pitchfork");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.pitchforkPosition = Inventory.instance.gameInventory.IndexOf("pitchfork");
            //save save data
            ES2.Save(Inventory.instance.pitchforkPosition, "catacombssave.sav?tag=pitchforkPosition");

            // CheckRemove reads this persisted flag at Start to destroy the pitchfork.
            Inventory.instance.pitchforkRemove = true;
            ES2.Save(Inventory.instance.pitchforkRemove, "catacombssave.sav?tag=pitchforkRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.pitchforkRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

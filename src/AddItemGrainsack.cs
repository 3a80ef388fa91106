using UnityEngine;

/// <summary>
/// Pickup for the grain sack. It is only collectable while scene 11 is current and is removed for
/// good afterwards.
/// </summary>
public class AddItemGrainsack : MonoBehaviour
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
        // The scene check stops the click from counting when this object is reached from another
        // scene.
        if (!Back.instance.transition && Back.instance.scene == 11)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("grainsack");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.grainsackPosition = Inventory.instance.gameInventory.IndexOf("grainsack");
            //save save data
            ES2.Save(Inventory.instance.grainsackPosition, "catacombssave.sav?tag=grainsackPosition");

            // Persisted so that Start destroys the sack on every later load.
            Inventory.instance.grainsackRemove = true;
            ES2.Save(Inventory.instance.grainsackRemove, "catacombssave.sav?tag=grainsackRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.grainsackRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

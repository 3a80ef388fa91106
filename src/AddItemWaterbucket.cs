/*
 * Makes a scene object act as the water bucket pickup. A click appends "waterbucket" to the
 * inventory list and saves the list, the item's index and a taken flag. InventoryCheck runs and
 * the object is destroyed. Start destroys the object when the flag shows the bucket was already
 * collected.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddItemWaterbucket : MonoBehaviour
{
    // Start is called before the first frame update
    private void Start()
    {
        CheckRemove();
    }

    // Update is called once per frame
    private void Update()
    {
    }

    private void OnMouseDown()
    {
        if (Back.instance.transition == false)
        {
            Inventory.instance.pickupSound.Play();
            Inventory.instance.gameInventory.Add("waterbucket");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            // Taken after Add, so the index refers to the bucket's slot in the updated list.
            Inventory.instance.waterbucketPosition =
                Inventory.instance.gameInventory.IndexOf("waterbucket");
            ES2.Save(Inventory.instance.waterbucketPosition,
                "catacombssave.sav?tag=waterbucketPosition");

            Inventory.instance.waterbucketRemove = true;
            ES2.Save(Inventory.instance.waterbucketRemove, "catacombssave.sav?tag=waterbucketRemove");

            Inventory.instance.InventoryCheck();
            Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// Runs at Start, before any click can reach OnMouseDown.
    /// </summary>
    private void CheckRemove()
    {
        if (Inventory.instance.waterbucketRemove == true)
        {
            Destroy(this.gameObject);
        }
    }
}

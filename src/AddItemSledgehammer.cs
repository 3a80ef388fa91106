/*
 * Makes a scene object act as the sledgehammer pickup. A click appends "sledgehammer" to the
 * inventory list and saves the list, the item's list index and a flag marking it taken. It then
 * runs InventoryCheck and destroys itself. At Start the same flag, if set, destroys the object
 * before it can be used.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddItemSledgehammer : MonoBehaviour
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
            Inventory.instance.gameInventory.Add("sledgehammer");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            Inventory.instance.sledgehammerPosition =
                Inventory.instance.gameInventory.IndexOf("sledgehammer");
            ES2.Save(Inventory.instance.sledgehammerPosition,
                "catacombssave.sav?tag=sledgehammerPosition");

            Inventory.instance.sledgehammerRemove = true;
            ES2.Save(Inventory.instance.sledgehammerRemove,
                "catacombssave.sav?tag=sledgehammerRemove");

            // Runs only after the list, index and flag have all been updated and saved.
            Inventory.instance.InventoryCheck();
            // Destroying the object after a pickup means it cannot be clicked again to add a
            // second entry.
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.sledgehammerRemove == true)
        {
            Destroy(this.gameObject);
        }
    }
}

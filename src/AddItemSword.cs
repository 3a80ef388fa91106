/*
 * Makes a scene object act as the sword pickup. A click outside a transition adds "sword" to the
 * inventory list and saves the list, the sword's index and a taken flag. It then refreshes the
 * inventory and destroys the object. Start checks the flag and destroys the object if the sword is
 * already taken.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddItemSword : MonoBehaviour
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
            Inventory.instance.gameInventory.Add("sword");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            // IndexOf returns the first "sword" in the list, which is the new entry unless an
            // earlier one exists.
            Inventory.instance.swordPosition =
                Inventory.instance.gameInventory.IndexOf("sword");
            ES2.Save(Inventory.instance.swordPosition,
                "catacombssave.sav?tag=swordPosition");

            Inventory.instance.swordRemove = true;
            ES2.Save(Inventory.instance.swordRemove, "catacombssave.sav?tag=swordRemove");

            Inventory.instance.InventoryCheck();
            // Destroying the object after a pickup keeps it from being picked up twice.
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.swordRemove == true)
        {
            Destroy(this.gameObject);
        }
    }
}

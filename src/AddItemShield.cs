/*
 * Makes a scene object act as the shield pickup. A click adds "shield" to the shared inventory
 * list, stores its index and a taken flag, saves all three and then destroys the object. Start
 * destroys the object straight away if the flag shows the shield was already taken.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddItemShield : MonoBehaviour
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
        // Clicks made while a transition is running do nothing.
        if (Back.instance.transition == false)
        {
            Inventory.instance.pickupSound.Play();
            Inventory.instance.gameInventory.Add("shield");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            // Add runs before this line so that IndexOf finds the new entry; if an earlier
            // "shield" is already in the list, IndexOf returns that earlier index.
            Inventory.instance.shieldPosition =
                Inventory.instance.gameInventory.IndexOf("shield");
            ES2.Save(Inventory.instance.shieldPosition,
                "catacombssave.sav?tag=shieldPosition");

            Inventory.instance.shieldRemove = true;
            ES2.Save(Inventory.instance.shieldRemove, "catacombssave.sav?tag=shieldRemove");

            Inventory.instance.InventoryCheck();
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.shieldRemove == true)
        {
            Destroy(this.gameObject);
        }
    }
}

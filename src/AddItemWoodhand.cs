/*
 * Makes a scene object act as the wooden hand pickup. A click outside a transition adds "woodhand"
 * to the inventory list and saves it, along with the item's index and a removed flag. It then
 * refreshes the inventory and destroys itself. Start destroys the object if the flag is already
 * true.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddItemWoodhand : MonoBehaviour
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
            Inventory.instance.gameInventory.Add("woodhand");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            Inventory.instance.woodhandPosition =
                Inventory.instance.gameInventory.IndexOf("woodhand");
            ES2.Save(Inventory.instance.woodhandPosition,
                "catacombssave.sav?tag=woodhandPosition");

            // CheckRemove reads this flag whenever a scene containing this object starts again.
            Inventory.instance.woodhandRemove = true;
            ES2.Save(Inventory.instance.woodhandRemove, "catacombssave.sav?tag=woodhandRemove");

            Inventory.instance.InventoryCheck();
            // Removing the object prevents another click from adding a second "woodhand" entry.
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.woodhandRemove == true)
        {
            Destroy(this.gameObject);
        }
    }
}

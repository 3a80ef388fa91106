/*
 * Makes a scene object act as the shovel pickup, but only in view 6. A click there adds "shovel"
 * to the inventory list, then saves the list, the item's index and a taken flag before the object
 * removes itself. On Start, a set flag removes the object at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddItemShovel : MonoBehaviour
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
        // The shovel is the only pickup shown here that also checks the view: a click in any view
        // other than 6 is ignored, even when no transition is running.
        if (Back.instance.scene == 6)
        {
            if (Back.instance.transition == false)
            {
                Inventory.instance.pickupSound.Play();
                Inventory.instance.gameInventory.Add("shovel");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

                Inventory.instance.shovelPosition =
                    Inventory.instance.gameInventory.IndexOf("shovel");
                ES2.Save(Inventory.instance.shovelPosition,
                    "catacombssave.sav?tag=shovelPosition");

                // This flag is what CheckRemove reads on later loads to keep the shovel from
                // appearing again.
                Inventory.instance.shovelRemove = true;
                ES2.Save(Inventory.instance.shovelRemove, "catacombssave.sav?tag=shovelRemove");

                Inventory.instance.InventoryCheck();
                Destroy(this.gameObject);
            }
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.shovelRemove == true)
        {
            Destroy(this.gameObject);
        }
    }
}

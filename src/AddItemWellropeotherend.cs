/*
 * Makes a scene object act as the pickup for the rope's other end, kept separate from the
 * "wellrope" item. A click adds "wellropeotherend" to the inventory list and saves the list, the
 * item's index and a removed flag. It then calls InventoryCheck and destroys the object. Start
 * removes the object if the flag is already set.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddItemWellropeotherend : MonoBehaviour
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
            // This entry is distinct from "wellrope", so both can be in the list at the same time,
            // each with its own index.
            Inventory.instance.gameInventory.Add("wellropeotherend");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            Inventory.instance.wellropeotherendPosition =
                Inventory.instance.gameInventory.IndexOf("wellropeotherend");
            ES2.Save(Inventory.instance.wellropeotherendPosition,
                "catacombssave.sav?tag=wellropeotherendPosition");

            Inventory.instance.wellropeotherendRemove = true;
            ES2.Save(Inventory.instance.wellropeotherendRemove,
                "catacombssave.sav?tag=wellropeotherendRemove");

            // Runs after the list, the index and the flag are updated and saved.
            Inventory.instance.InventoryCheck();
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.wellropeotherendRemove == true)
        {
            Destroy(this.gameObject);
        }
    }
}

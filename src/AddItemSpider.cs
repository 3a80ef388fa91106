/*
 * Makes a scene object act as the spider pickup. A click outside a transition adds "spider" to the
 * shared inventory list and saves it. It also records and saves the spider's list index and a
 * removed flag, calls InventoryCheck and destroys the object. Start destroys the object when that
 * flag is already true.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddItemSpider : MonoBehaviour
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
            Inventory.instance.gameInventory.Add("spider");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            Inventory.instance.spiderPosition =
                Inventory.instance.gameInventory.IndexOf("spider");
            ES2.Save(Inventory.instance.spiderPosition,
                "catacombssave.sav?tag=spiderPosition");

            // This saved flag is what CheckRemove tests on later loads.
            Inventory.instance.spiderRemove = true;
            ES2.Save(Inventory.instance.spiderRemove, "catacombssave.sav?tag=spiderRemove");

            // Called only after the list, the index and the flag have all changed and been saved.
            Inventory.instance.InventoryCheck();
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.spiderRemove == true)
        {
            Destroy(this.gameObject);
        }
    }
}

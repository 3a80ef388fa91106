/*
 * Makes a scene object act as the spear pickup. On a click, "spear" goes into the inventory list,
 * and its index and a taken flag are stored in Inventory and saved. InventoryCheck then runs and
 * the object is destroyed. Start removes the object if the spear is already flagged as taken.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddItemSpear : MonoBehaviour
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
            Inventory.instance.gameInventory.Add("spear");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            // The index is read back from the list instead of being assumed to be the last slot.
            Inventory.instance.spearPosition =
                Inventory.instance.gameInventory.IndexOf("spear");
            ES2.Save(Inventory.instance.spearPosition,
                "catacombssave.sav?tag=spearPosition");

            Inventory.instance.spearRemove = true;
            ES2.Save(Inventory.instance.spearRemove, "catacombssave.sav?tag=spearRemove");

            Inventory.instance.InventoryCheck();
            Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// Runs in Start, so a reloaded scene does not show a spear that was already collected.
    /// </summary>
    private void CheckRemove()
    {
        if (Inventory.instance.spearRemove == true)
        {
            Destroy(this.gameObject);
        }
    }
}

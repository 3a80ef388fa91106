/*
 * Makes a scene object act as the skull pickup. A click outside a transition adds "skull" to the
 * shared list, saves the list, the skull's index and a removed flag, refreshes the inventory and
 * destroys the object. checkremove in Start destroys the object again whenever the flag is already
 * true.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddItemSkull : MonoBehaviour
{
    // Start is called before the first frame update
    private void Start()
    {
        checkremove();
    }

    private void OnMouseDown()
    {
        if (Back.instance.transition == false)
        {
            Inventory.instance.pickupSound.Play();
            Inventory.instance.gameInventory.Add("skull");
            // The whole list is saved under one tag, so it is rewritten in full on every pickup.
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            Inventory.instance.skullPosition =
                Inventory.instance.gameInventory.IndexOf("skull");
            ES2.Save(Inventory.instance.skullPosition,
                "catacombssave.sav?tag=skullPosition");

            Inventory.instance.skullRemove = true;
            ES2.Save(Inventory.instance.skullRemove, "catacombssave.sav?tag=skullRemove");

            Inventory.instance.InventoryCheck();
            Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// Called from Start, so an already collected skull is removed before the player can click it.
    /// </summary>
    private void checkremove()
    {
        if (Inventory.instance.skullRemove == true)
        {
            Destroy(this.gameObject);
        }
    }

    // Update is called once per frame
    private void Update()
    {
    }
}

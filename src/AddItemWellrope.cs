/*
 * Makes a scene object act as the well rope pickup. Outside a transition, a click plays the pickup
 * sound and adds "wellrope" to the list. It also stores and saves the rope's index and a removed
 * flag, refreshes the inventory and destroys itself. Start destroys the object again if that flag
 * is already set.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddItemWellrope : MonoBehaviour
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
            Inventory.instance.gameInventory.Add("wellrope");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            // If "wellrope" is already in the list, IndexOf returns that earlier index instead of
            // the new entry's.
            Inventory.instance.wellropePosition =
                Inventory.instance.gameInventory.IndexOf("wellrope");
            ES2.Save(Inventory.instance.wellropePosition,
                "catacombssave.sav?tag=wellropePosition");

            Inventory.instance.wellropeRemove = true;
            ES2.Save(Inventory.instance.wellropeRemove, "catacombssave.sav?tag=wellropeRemove");

            Inventory.instance.InventoryCheck();
            Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// Reading the flag in Start keeps a rope that was already taken from showing again.
    /// </summary>
    private void CheckRemove()
    {
        if (Inventory.instance.wellropeRemove == true)
        {
            Destroy(this.gameObject);
        }
    }
}

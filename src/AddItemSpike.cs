/*
 * Makes a scene object act as the spike pickup. A click adds "spike" to the inventory list and
 * saves the list, the spike's index in it and a taken flag. It then calls InventoryCheck and
 * destroys the object. If the flag is already set at Start, the object is destroyed without
 * waiting for a click.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddItemSpike : MonoBehaviour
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
        // While Back reports a transition, the click is ignored and nothing is added or saved.
        if (Back.instance.transition == false)
        {
            Inventory.instance.pickupSound.Play();
            Inventory.instance.gameInventory.Add("spike");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            // With a duplicate "spike" in the list, this records the first one's index.
            Inventory.instance.spikePosition =
                Inventory.instance.gameInventory.IndexOf("spike");
            ES2.Save(Inventory.instance.spikePosition,
                "catacombssave.sav?tag=spikePosition");

            Inventory.instance.spikeRemove = true;
            ES2.Save(Inventory.instance.spikeRemove, "catacombssave.sav?tag=spikeRemove");

            Inventory.instance.InventoryCheck();
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.spikeRemove == true)
        {
            Destroy(this.gameObject);
        }
    }
}

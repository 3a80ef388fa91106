/*
 * Makes a scene object act as the wheel pickup. A click adds "wheel" to the shared inventory list
 * and saves the list, the wheel's index and a taken flag. It then calls InventoryCheck and removes
 * the object. At Start, a set flag destroys the object right away.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddItemWheel : MonoBehaviour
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
            Inventory.instance.gameInventory.Add("wheel");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            // This records the slot that the wheel now occupies, found by searching the list just
            // saved.
            Inventory.instance.wheelPosition =
                Inventory.instance.gameInventory.IndexOf("wheel");
            ES2.Save(Inventory.instance.wheelPosition,
                "catacombssave.sav?tag=wheelPosition");

            Inventory.instance.wheelRemove = true;
            ES2.Save(Inventory.instance.wheelRemove, "catacombssave.sav?tag=wheelRemove");

            Inventory.instance.InventoryCheck();
            Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// Called from Start, so a wheel that was already collected is gone when the scene opens.
    /// </summary>
    private void CheckRemove()
    {
        if (Inventory.instance.wheelRemove == true)
        {
            Destroy(this.gameObject);
        }
    }
}

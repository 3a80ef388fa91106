/*
 * Makes a scene object act as the star pickup. A click appends "star" to the shared list, then
 * stores and saves its position and a removed flag. InventoryCheck runs and the object is
 * destroyed. On Start, the object is removed if the star is already flagged as picked up.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddItemStar : MonoBehaviour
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
            Inventory.instance.gameInventory.Add("star");
            // Saved before the index is taken, so both saved values come from the same updated
            // list.
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            Inventory.instance.starPosition =
                Inventory.instance.gameInventory.IndexOf("star");
            ES2.Save(Inventory.instance.starPosition,
                "catacombssave.sav?tag=starPosition");

            Inventory.instance.starRemove = true;
            ES2.Save(Inventory.instance.starRemove, "catacombssave.sav?tag=starRemove");

            Inventory.instance.InventoryCheck();
            Destroy(this.gameObject);
        }
    }

    /// <summary>
    /// Called from Start, so a star already taken never reappears in the scene.
    /// </summary>
    private void CheckRemove()
    {
        if (Inventory.instance.starRemove == true)
        {
            Destroy(this.gameObject);
        }
    }
}

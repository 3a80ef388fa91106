/*
 * Makes a scene object act as the turtle shell pickup. A click adds "turtleshell" to the shared
 * list and saves it, and saves its index and a removed flag as well. It then calls InventoryCheck
 * and removes the object. Start removes the object at once if that flag is already true.
 */
using UnityEngine;
using UnityEngine.UI;

public class AddItemTurtleshell : MonoBehaviour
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
        // No sound plays and nothing changes while a transition is running.
        if (Back.instance.transition == false)
        {
            Inventory.instance.pickupSound.Play();
            Inventory.instance.gameInventory.Add("turtleshell");
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            Inventory.instance.turtleshellPosition =
                Inventory.instance.gameInventory.IndexOf("turtleshell");
            ES2.Save(Inventory.instance.turtleshellPosition,
                "catacombssave.sav?tag=turtleshellPosition");

            // Setting and saving this flag is what keeps the shell from spawning again in later
            // sessions.
            Inventory.instance.turtleshellRemove = true;
            ES2.Save(Inventory.instance.turtleshellRemove, "catacombssave.sav?tag=turtleshellRemove");

            Inventory.instance.InventoryCheck();
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.turtleshellRemove == true)
        {
            Destroy(this.gameObject);
        }
    }
}

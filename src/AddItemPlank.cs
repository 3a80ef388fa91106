using UnityEngine;

/// <summary>
/// Pickup for the plank, collectable from scene 7 or scene 8. The scene is checked before the
/// transition guard.
/// </summary>
public class AddItemPlank : MonoBehaviour
{


    // Use this for initialization
    void Start()
    {
        CheckRemove();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnMouseDown()
    {
        // A click in any other scene does nothing.
        if(Back.instance.scene==8 || Back.instance.scene==7)
        {
            // Clicks during a transition are also ignored, even in scenes 7 or 8.
            if (!Back.instance.transition)
            {
                //music pick up sound effect
                Inventory.instance.pickupSound.Play();
                //add item to inv
                Inventory.instance.gameInventory.Add("plank");

                //save game inv
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

                //store position
                Inventory.instance.plankPosition = Inventory.instance.gameInventory.IndexOf("plank");
                //save save data
                ES2.Save(Inventory.instance.plankPosition, "catacombssave.sav?tag=plankPosition");

                // Saved so that CheckRemove removes the plank in both scenes once it is collected.
                Inventory.instance.plankRemove = true;
                ES2.Save(Inventory.instance.plankRemove, "catacombssave.sav?tag=plankRemove");

                //check inventory
                Inventory.instance.InventoryCheck();
                //get rid of object
                Destroy(this.gameObject);
            }
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.plankRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

using UnityEngine;

/// <summary>
/// Pickup for the goblet. It is collected on any non-transition click and is hidden on reload once
/// its flag is saved.
/// </summary>
public class AddItemGoblet : MonoBehaviour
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
        // Guard against picking up during a scene transition.
        if (!Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("goblet");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.gobletPosition = Inventory.instance.gameInventory.IndexOf("goblet");
            //save save data
            ES2.Save(Inventory.instance.gobletPosition, "catacombssave.sav?tag=gobletPosition");

            // CheckRemove tests this flag in Start, so saving it keeps the goblet from
            // reappearing.
            Inventory.instance.gobletRemove = true;
            ES2.Save(Inventory.instance.gobletRemove, "catacombssave.sav?tag=gobletRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.gobletRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

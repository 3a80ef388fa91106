using UnityEngine;

/// <summary>
/// Pickup for the ladder, collectable only while scene 1 is current. Its remove check is named
/// checkremove here.
/// </summary>
public class AddItemLadder : MonoBehaviour
{


    // Use this for initialization
    void Start()
    {
        checkremove();
    }

    void OnMouseDown()
    {
        // Both the transition guard and the scene-1 check must pass before anything is saved.
        if(!Back.instance.transition && (Back.instance.scene==1))
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("ladder");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.ladderPosition = Inventory.instance.gameInventory.IndexOf("ladder");
            //save save data
            ES2.Save(Inventory.instance.ladderPosition, "catacombssave.sav?tag=ladderPosition");

            // Read by checkremove at Start to hide the ladder once it has been taken.
            Inventory.instance.ladderRemove = true;
            ES2.Save(Inventory.instance.ladderRemove, "catacombssave.sav?tag=ladderRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    void checkremove()
    {
        if(Inventory.instance.ladderRemove)
        {
            Destroy(this.gameObject);
        }
    }

    // Update is called once per frame
    void Update()
    {
	
	}
}

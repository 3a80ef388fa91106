using UnityEngine;

/// <summary>
/// Pickup for the gem. Once its collected flag is set, the object is removed every time the scene
/// loads.
/// </summary>
public class AddItemGem : MonoBehaviour {


	// Use this for initialization
	void Start ()
    {
        CheckRemove();
    }
	
	// Update is called once per frame
	void Update ()
    {
	
	}

    void OnMouseDown()
    {
        // Clicks during a scene transition are ignored, so nothing is added or saved then.
        if(!Back.instance.transition)
        {
            //music pick up sound effect
            Inventory.instance.pickupSound.Play();
            //add item to inv
            Inventory.instance.gameInventory.Add("gem");

            //save game inv
            ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

            //store position
            Inventory.instance.gemPosition = Inventory.instance.gameInventory.IndexOf("gem");
            //save save data
            ES2.Save(Inventory.instance.gemPosition, "catacombssave.sav?tag=gemPosition");

            // CheckRemove reads this saved flag on later loads to keep the gem out of the scene.
            Inventory.instance.gemRemove = true;
            ES2.Save(Inventory.instance.gemRemove, "catacombssave.sav?tag=gemRemove");

            //check inventory
            Inventory.instance.InventoryCheck();
            //get rid of object
            Destroy(this.gameObject);
        }
    }

    private void CheckRemove()
    {
        if(Inventory.instance.gemRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

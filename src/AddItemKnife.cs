using UnityEngine;

/// <summary>
/// Pickup for the knife. It is collectable only in scenes 9 or 10, and only when no transition is
/// running.
/// </summary>
public class AddItemKnife : MonoBehaviour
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
        if (!Back.instance.transition)
        {
            // Clicks from any other scene fall through without playing a sound or saving anything.
            if(Back.instance.scene==9 || Back.instance.scene==10)
            {
                //music pick up sound effect
                Inventory.instance.pickupSound.Play();
                //add item to inv
                Inventory.instance.gameInventory.Add("knife");

                //save game inv
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

                //store position
                Inventory.instance.knifePosition = Inventory.instance.gameInventory.IndexOf("knife");
                //save save data
                ES2.Save(Inventory.instance.knifePosition, "catacombssave.sav?tag=knifePosition");

                // Saved so that CheckRemove destroys the knife in every scene that holds it once
                // collected.
                Inventory.instance.knifeRemove = true;
                ES2.Save(Inventory.instance.knifeRemove, "catacombssave.sav?tag=knifeRemove");

                //check inventory
                Inventory.instance.InventoryCheck();
                //get rid of object
                Destroy(this.gameObject);
            }
        }
    }

    private void CheckRemove()
    {
        if (Inventory.instance.knifeRemove)
        {
            Destroy(this.gameObject);
        }
    }
}

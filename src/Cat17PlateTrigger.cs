/*
 * Runs a pressure plate linked to a coffin cover. A plain click presses the plate and the cover
 * for about two seconds. Clicking with the sandbag selected consumes it from the inventory and
 * leaves the plate held down and the cover opened. The placed state is kept in
 * Globals.instance.cat17SandbagPlaced and saved, and Start uses it to restore the end poses and
 * show the sandbag.
 */
using System.Collections.Generic;
using UnityEngine;

public class Cat17PlateTrigger : MonoBehaviour
{
    public GameObject plateGameObject;
    private Animator plateAnimation;

    public GameObject coffinGameObject;
    private Animator coffinAnimation;

    public GameObject sandbagGameObject;

    public AudioSource[] sounds;
    public AudioSource plateSound;
    public AudioSource coffinSound;

    // Start is called before the first frame update
    void Start()
    {
        // Needs two AudioSource components: the first is the plate sound and the second the coffin
        // sound.
        sounds = GetComponents<AudioSource>();
        plateSound = sounds[0];
        coffinSound = sounds[1];

        plateAnimation = plateGameObject.GetComponent<Animator>();
        // Both poses come straight from the saved flag, so a placed sandbag shows the plate down
        // and the cover open on load without replaying either animation.
        plateAnimation.SetBool("sandbagplaced", Globals.instance.cat17SandbagPlaced);

        coffinAnimation = coffinGameObject.GetComponent<Animator>();
        coffinAnimation.SetBool("coveropened", Globals.instance.cat17SandbagPlaced);

        CheckPlate();
    }

    // Update is called once per frame
    void Update()
    {

    }

    void CheckPlate()
    {
        if (Globals.instance.cat17SandbagPlaced)
        {
            sandbagGameObject.SetActive(true);
        }
    }

    void OnMouseDown()
    {
        if (!Back.instance.transition)
        {
            if (!Globals.instance.cat17SandbagPlaced && Inventory.instance.sandbagSelected)
            {
                // Consumes the sandbag: removes it from the inventory and saves that, sets its
                // slot to -1 and saves that, then refreshes the inventory display before the plate
                // is marked as loaded.
                Inventory.instance.sandbagSelected = false;
                Inventory.instance.gameInventory.Remove("sandbag");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                Inventory.instance.itemLabelGameObject.SetActive(false);
                Inventory.instance.selectGameObject.SetActive(false);
                Inventory.instance.sandbagPosition = -1;
                ES2.Save(Inventory.instance.sandbagPosition, "catacombssave.sav?tag=sandbagPosition");
                Inventory.instance.InventoryCheck();
                PopupController.instance.popupLabelGameObject.SetActive(false);
                Globals.instance.cat17SandbagPlaced = true;
                ES2.Save(Globals.instance.cat17SandbagPlaced, "catacombssave.sav?tag=cat17SandbagPlaced");
                plateAnimation.SetBool("placesandbag", true);
                // The plate sound plays 1.0 s and the coffin opens 1.5 s after the placing
                // animation starts.
                Invoke("StartCoffinSandbagPlaced", 1.5f);
                Invoke("PlayPlateSound", 1.0f);
            }
            else if (!Globals.instance.cat17SandbagPlaced && !Inventory.instance.sandbagSelected)
            {
                plateSound.Play();
                plateAnimation.SetBool("pressplate", true);
                // For a plain press, the cover reacts 0.3 s after the click, and both the plate
                // and the cover are released at 2.3 s.
                Invoke("StartCoffinOpenPress", 0.3f);
                Invoke("SetPressPlateFalse", 2.3f);
            }
            else if (Globals.instance.cat17SandbagPlaced)
            {
                PopupController.instance.popupLabel.text = "The weight of the sack is keeping the plate pressed down.";
                PopupController.instance.EnablePopup();
            }
        }
    }

    void PlayPlateSound()
    {
        plateSound.Play();
    }

    void StartCoffinSandbagPlaced()
    {
        coffinAnimation.SetBool("opencover", true);
        coffinSound.Play();
    }

    void StartCoffinOpenPress()
    {
        coffinAnimation.SetBool("coverpressed", true);
    }

    void SetPressPlateFalse()
    {
        plateAnimation.SetBool("pressplate", false);
        coffinAnimation.SetBool("coverpressed", false);
    }
}

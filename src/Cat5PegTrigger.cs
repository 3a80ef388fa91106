/*
 * Handles the peg and chest puzzle in scene 1: the selected peg is placed first, then the selected
 * hammer drives it in, which also opens the chest. Start sets the peg and chest animator flags
 * from the saved state. It takes the first two AudioSources as the peg and chest sounds, so the
 * object needs at least two. Each step removes the used item and saves the inventory and progress
 * flags under their own tags.
 */
using UnityEngine;

public class Cat5PegTrigger : MonoBehaviour {

    public GameObject peganimGameObject;
    private Animator pegAnimation;

    public GameObject chestanimGameObject;
    private Animator chestAnimation;

    public AudioSource[] sounds;
    public AudioSource pegSound;
    public AudioSource chestSound;

    void Start () {
		pegAnimation = peganimGameObject.GetComponent<Animator>();
        pegAnimation.SetBool("peghasbeenplaced", Globals.instance.cat5PegPlaced);
        pegAnimation.SetBool("hammerused", Globals.instance.cat5HammerUsed);

        chestAnimation = chestanimGameObject.GetComponent<Animator>();
        chestAnimation.SetBool("chestopened", Globals.instance.cat5ChestOpened);
        
        sounds = GetComponents<AudioSource>();
        pegSound = sounds[0];
        chestSound = sounds[1];
    }
    
    void Update () {

    }

	void OnMouseDown () {
		if (!Back.instance.transition) {
			if (Back.instance.scene == 1) {
				// A selected peg always takes the first branch. Otherwise the order decides: if
				// the peg is not yet placed, the wedged-pegs hint shows. If the peg is placed and
				// the hammer is unused and not selected, the stuck hint shows. If the hammer is
				// selected, it is used. Once the hammer is used, no branch matches.
				if (Inventory.instance.pegSelected) {
				Inventory.instance.pegSelected = false;		
				Inventory.instance.gameInventory.Remove("peg");		
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);				
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.pegPosition = -1;
				ES2.Save(Inventory.instance.pegPosition, "catacombssave.sav?tag=pegPosition");
				Inventory.instance.InventoryCheck();	
				PopupController.instance.popupLabelGameObject.SetActive(false);
				Globals.instance.cat5PegPlaced = true;
				ES2.Save(Globals.instance.cat5PegPlaced, "catacombssave.sav?tag=cat5PegPlaced");
				pegAnimation.SetBool("placepeg", true);
				Invoke("PlayWoodSound", 0.5f);
				} else if (!Inventory.instance.pegSelected && !Globals.instance.cat5PegPlaced) {
					PopupController.instance.popupLabel.text = "Wooden pegs have been wedged into the gaps.";
					PopupController.instance.EnablePopup();
				} else if (!Inventory.instance.hammerSelected && Globals.instance.cat5PegPlaced && !Globals.instance.cat5HammerUsed) {
					PopupController.instance.popupLabel.text = "The peg seems to be stuck!";
					PopupController.instance.EnablePopup();
				} else if (Inventory.instance.hammerSelected && Globals.instance.cat5PegPlaced && !Globals.instance.cat5HammerUsed) {
					Inventory.instance.hammerSelected = false;		
					Inventory.instance.gameInventory.Remove("hammer");		
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					Inventory.instance.itemLabelGameObject.SetActive(false);				
					Inventory.instance.selectGameObject.SetActive(false);
					Inventory.instance.hammerPosition = -1;
					ES2.Save(Inventory.instance.hammerPosition, "catacombssave.sav?tag=hammerPosition");
					Inventory.instance.InventoryCheck();	
					PopupController.instance.popupLabelGameObject.SetActive(false);
					Globals.instance.cat5HammerUsed = true;
					ES2.Save(Globals.instance.cat5HammerUsed, "catacombssave.sav?tag=cat5HammerUsed");
					// The chest is saved as open here, so the arrow in the chest trigger can be
					// taken even before the delayed opening animation plays.
					Globals.instance.cat5ChestOpened = true;
					ES2.Save(Globals.instance.cat5ChestOpened, "catacombssave.sav?tag=cat5ChestOpened");
					pegAnimation.SetBool("usehammer", true);
					Invoke("PlayWoodSound", 0.35f);
					// The wood sound follows after 0.35 seconds, and the chest sound and
					// chestopening animation after one second.
					Invoke("ChestOpen", 1f);
				}
			}
		}
	}

	void PlayWoodSound () {
		pegSound.Play ();
	}

	void ChestOpen () {
		chestSound.Play();
		chestAnimation.SetBool("chestopening", true);
	}

}

/*
 * Handles the pit: using the selected hook on it consumes the hook and puts a bucket straight into
 * the inventory, followed by a timed sound and animation. Every change is saved under its own tag.
 * Start hides the hook animation object if the hook was already used.
 */
using UnityEngine;

public class Cat4PitTrigger : MonoBehaviour {

    public GameObject hookanimGameObject;
    private Animator hookAnimation;

	void Start () {
		hookAnimation = hookanimGameObject.GetComponent<Animator>();
        CheckIfHookUsed ();
	}
    
    void Update () {

    }

	void CheckIfHookUsed() {
    	if (Globals.instance.cat4HookUsed) {
    		hookanimGameObject.SetActive(false);
    	}
    }

	void OnMouseDown () {
		if (!Back.instance.transition) {
			// The bucket is added and saved in the same click that removes the hook, so the item
			// arrives before its animation finishes; bucketRemove marks the bucket as already
			// taken.
			if (Inventory.instance.hookSelected) {
				Inventory.instance.hookSelected = false;		
				Inventory.instance.gameInventory.Remove("hook");		
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);				
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.hookPosition = -1;
				ES2.Save(Inventory.instance.hookPosition, "catacombssave.sav?tag=hookPosition");
				Inventory.instance.InventoryCheck();	
				PopupController.instance.popupLabelGameObject.SetActive(false);
				Globals.instance.cat4HookUsed = true;
				ES2.Save(Globals.instance.cat4HookUsed, "catacombssave.sav?tag=cat4HookUsed");		
				Inventory.instance.gameInventory.Add("bucket");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.bucketPosition = Inventory.instance.gameInventory.IndexOf("bucket");
				ES2.Save(Inventory.instance.bucketPosition, "catacombssave.sav?tag=bucketPosition");
				Inventory.instance.bucketRemove = true;
				ES2.Save(Inventory.instance.bucketRemove, "catacombssave.sav?tag=bucketRemove");							
				Inventory.instance.InventoryCheck();
				hookAnimation.SetBool("Cat4HookUsed", true);
				// The bucket sound plays at 1.5 seconds; at 3.5 seconds the hook animation is
				// hidden and the pickup sound plays.
				Invoke ("PlayBucketSound", 1.5f);
				Invoke ("TurnOffAnim", 3.5f);
			} else if (!Inventory.instance.hookSelected && !Globals.instance.cat4HookUsed) {
				PopupController.instance.popupLabel.text = "You see a bucket at the bottem of the pit.";
				PopupController.instance.EnablePopup();
			}
		}
	}

	void PlayBucketSound () {
		GetComponent<AudioSource>().Play();		
	}

	void TurnOffAnim () {
		hookanimGameObject.SetActive(false);	
		Inventory.instance.pickupSound.Play();	
	}

}

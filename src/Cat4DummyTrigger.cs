/*
 * Handles the training dummy: hitting it with the selected mace turns it and frees the sword,
 * which a later click picks up. Start sets the animator's dummyturned flag from the saved mace
 * flag. It also hides the mace and sword if they were already used or taken, so a reload shows the
 * finished state.
 */
using UnityEngine;

public class Cat4DummyTrigger : MonoBehaviour {

    public GameObject dummyGameObject;

    public GameObject swordGameObject;
    public GameObject maceGameObject;
    private Animator dummyAnimation;

	void Start () {
		dummyAnimation = dummyGameObject.GetComponent<Animator>();
        dummyAnimation.SetBool("dummyturned", Globals.instance.cat4MaceUsed);
        CheckDummy();
    }
    
    void Update () {

    }


    void CheckDummy() {
    	if (Inventory.instance.swordRemove){
    		swordGameObject.SetActive(false);
    	} 
    	if (Globals.instance.cat4MaceUsed){
    		maceGameObject.SetActive(false);
    	}
    }


	void OnMouseDown () {
		if (!Back.instance.transition) {
			// A selected mace always takes the first branch. The description shows only before the
			// mace is used. After that, the sword can be taken once, since swordRemove is then
			// saved as true.
			if (Inventory.instance.maceSelected) {
				Inventory.instance.maceSelected = false;		
				Inventory.instance.gameInventory.Remove("mace");		
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);				
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.macePosition = -1;
				ES2.Save(Inventory.instance.macePosition, "catacombssave.sav?tag=macePosition");
				Inventory.instance.InventoryCheck();	
				PopupController.instance.popupLabelGameObject.SetActive(false);
				Globals.instance.cat4MaceUsed = true;
				ES2.Save(Globals.instance.cat4MaceUsed, "catacombssave.sav?tag=cat4MaceUsed");
				// The wood sound is delayed 0.3 seconds, while the maceswung animation starts at
				// once.
				Invoke ("PlayWoodSound", 0.3f);
				dummyAnimation.SetBool("maceswung", true);
			} else if (!Inventory.instance.maceSelected && !Globals.instance.cat4MaceUsed) {
				PopupController.instance.popupLabel.text = "It's a wooden training dummy.";
				PopupController.instance.EnablePopup();	
			} else if (!Inventory.instance.swordRemove && Globals.instance.cat4MaceUsed) {
				Inventory.instance.pickupSound.Play();			
				Inventory.instance.gameInventory.Add("sword");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				// swordPosition records the sword's index in the inventory list right after the
				// sword is appended.
				Inventory.instance.swordPosition = Inventory.instance.gameInventory.IndexOf("sword");
				ES2.Save(Inventory.instance.swordPosition, "catacombssave.sav?tag=swordPosition");
				Inventory.instance.swordRemove = true;
				ES2.Save(Inventory.instance.swordRemove, "catacombssave.sav?tag=swordRemove");							
				Inventory.instance.InventoryCheck();
				swordGameObject.SetActive(false);
			}

		}
	}

	void PlayWoodSound () {
		GetComponent<AudioSource>().Play ();
	}

}

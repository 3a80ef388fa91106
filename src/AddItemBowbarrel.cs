/*
 * Handles a click on the barrel, with two outcomes chosen by saved flags. If neither barrel item
 * has been taken, it adds "bowbarrel". Once arrowbarrelRemove is set, it gives the combined
 * "bowandarrow" instead, removes "arrowbarrel" from the inventory and hides the selection and
 * label objects. Either way bowbarrelRemove is saved and the object destroyed. CheckRemove
 * destroys it on load if bowbarrelRemove or bowandarrowRemove is set.
 */
using UnityEngine;

public class AddItemBowbarrel : MonoBehaviour {

	// Use this for initialization
	void Start () {
		CheckRemove();
	}
	void Update () {
	
	}

	void OnMouseDown () {
		// Only responds in scene 8 and outside a transition. Flag combinations matching neither
		// branch below do nothing at all, not even the pickup sound.
		if(Back.instance.scene == 8 && !Back.instance.transition){

			if(!Inventory.instance.arrowbarrelRemove && !Inventory.instance.bowbarrelRemove){
				//has bowandarrow to pickup
				Inventory.instance.pickupSound.Play();
				
				Inventory.instance.gameInventory.Add("bowbarrel");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.bowbarrelPosition = Inventory.instance.gameInventory.IndexOf("bowbarrel");
				ES2.Save( Inventory.instance.bowbarrelPosition, "catacombssave.sav?tag=bowbarrelPosition");
				
				Inventory.instance.bowbarrelRemove = true;
				ES2.Save( Inventory.instance.bowbarrelRemove, "catacombssave.sav?tag=bowbarrelRemove");
				Inventory.instance.InventoryCheck();
				Destroy(gameObject);
			}
			//if bowandarrow are combined
			else if(Inventory.instance.arrowbarrelRemove && !Inventory.instance.bowbarrelRemove && !Inventory.instance.bowandarrowRemove){
				//adds bow and arrow from barrel
				Inventory.instance.pickupSound.Play();
				Inventory.instance.gameInventory.Add("bowandarrow");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.bowandarrowPosition = Inventory.instance.gameInventory.IndexOf("bowandarrow");
				ES2.Save( Inventory.instance.bowandarrowPosition, "catacombssave.sav?tag=bowandarrowPosition");
				Inventory.instance.bowandarrowRemove = true;
				ES2.Save( Inventory.instance.bowandarrowRemove, "catacombssave.sav?tag=bowandarrowRemove");
				Inventory.instance.InventoryCheck();

				// Marking bowbarrel as taken stops the first branch from running later, even
				// though "bowbarrel" itself never entered the inventory on this path.
				Inventory.instance.bowbarrelRemove = true;
				ES2.Save( Inventory.instance.bowbarrelRemove, "catacombssave.sav?tag=bowbarrelRemove");


				Inventory.instance.arrowbarrelSelected = false;

				Inventory.instance.gameInventory.Remove("arrowbarrel");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				// -1 records that arrowbarrel no longer has an inventory slot, and InventoryCheck
				// runs again so the display reflects the removal.
				Inventory.instance.arrowbarrelPosition = -1;
				ES2.Save( Inventory.instance.arrowbarrelPosition, "catacombssave.sav?tag=arrowbarrelPosition");
				Inventory.instance.InventoryCheck();

				PopupController.instance.popupLabelGameObject.SetActive(false);

				Destroy(gameObject);
			}
		}
	}

	void CheckRemove(){
		if(Inventory.instance.bowbarrelRemove)
			Destroy(gameObject);
		if(Inventory.instance.bowandarrowRemove)
			Destroy(gameObject);
	}

}

/*
 * Handles the ore deposit. With the pickaxe selected and no gem taken yet, a click swaps the
 * pickaxe for a gem in the inventory and saves the list, the gem slot and gemRemove. It then plays
 * this object's sound and shows the pickaxe for two seconds before hiding it with the pickup
 * sound.
 */
using UnityEngine;

public class Cat2Ore : MonoBehaviour {
	
	public GameObject pickaxeGameobject;

	void Start () {
		
	}

	void Update () {
	
	}
	
	void OnMouseDown(){
		if(!Back.instance.transition){
			if(Inventory.instance.pickaxeSelected && !Inventory.instance.gemRemove){
				Inventory.instance.pickaxeSelected = false;
				Inventory.instance.gameInventory.Remove("pickaxe");
				
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory"); 
				
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.pickaxePosition = -1;
				
				ES2.Save(Inventory.instance.pickaxePosition, "catacombssave.sav?tag=pickaxePosition");
				Inventory.instance.InventoryCheck();
				
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				Inventory.instance.gameInventory.Add("gem");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory"); 
				
				// The saved gem slot is read back with IndexOf after Add.
				Inventory.instance.gemPosition = Inventory.instance.gameInventory.IndexOf("gem");
					
				ES2.Save(Inventory.instance.gemPosition, "catacombssave.sav?tag=gemPosition");
				
				Inventory.instance.gemRemove = true;
				ES2.Save(Inventory.instance.gemRemove, "catacombssave.sav?tag=gemRemove");
				
				Inventory.instance.InventoryCheck();
				
				GetComponent<AudioSource>().Play();
				
				pickaxeGameobject.SetActive(true);
				Invoke("TurnOffPickaxe", 2);
			}
			
			else if(!Inventory.instance.pickaxeSelected){
				PopupController.instance.popupLabel.text = "A large deposit of ore.";
				PopupController.instance.EnablePopup();
			}
		}
	}
	
	void TurnOffPickaxe(){
		Inventory.instance.pickupSound.Play();
		pickaxeGameobject.SetActive(false);
	}
}

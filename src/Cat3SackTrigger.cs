/*
 * Runs the grain sack puzzle whenever no transition is running, in any scene state. A selected
 * knife is consumed and cat3KnifeUsed is saved. Three timed Invokes then play the cut sound at 0.4
 * s, swap the whole sack for the cut one at 1 s and hide the knife at 1.3 s. After the cut, a
 * click adds cat3key to the inventory, guarded by the saved cat3keyRemove flag. CheckSack restores
 * the cut sack on load.
 */
using UnityEngine;
using System.Collections.Generic;

public class Cat3SackTrigger : MonoBehaviour {
	
	public GameObject knifeGameobject;
	public GameObject sackGameobject;
	public GameObject cutSackGameobject;
	public GameObject keyGameobject;
	
	void Start () {
		CheckSack();
	}
	
	// Update is called once per frame
	void Update () {	
	}
	
	void CheckSack()
	{
		if(Globals.instance.cat3KnifeUsed == true)
		{
			SackCut();
		}
	}

	void OnMouseDown()
	{
		if(Back.instance.transition == false)
		{
			if(Inventory.instance.knifeSelected == true)
			{
				//Remove the knife from inventory
				Inventory.instance.knifeSelected = false;
				Inventory.instance.gameInventory.Remove("knife");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.knifePosition = -1;
				ES2.Save(Inventory.instance.knifePosition, "catacombssave.sav?tag=knifePosition");
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				//Set the knife used
				Globals.instance.cat3KnifeUsed = true;
				ES2.Save(Globals.instance.cat3KnifeUsed, "catacombssave.sav?tag=cat3KnifeUsed");
				knifeGameobject.SetActive(true);
				Invoke ("PlayCutSound",0.4f);
				Invoke ("SackCut",1f);
				Invoke ("TurnoffItems",1.3f);
				
			}
			
			else if(Inventory.instance.cat3keyRemove == false && Globals.instance.cat3KnifeUsed == true)
			{
				Inventory.instance.pickupSound.Play();
				Inventory.instance.gameInventory.Add("cat3key");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				// The key's slot is its index in the list after Add. If the list held 2 items
				// before, the key gets position 2.
				Inventory.instance.cat3keyPosition = Inventory.instance.gameInventory.IndexOf("cat3key");
				ES2.Save(Inventory.instance.cat3keyPosition, "catacombssave.sav?tag=cat3keyPosition");
				Inventory.instance.cat3keyRemove = true;
				ES2.Save(Inventory.instance.cat3keyRemove, "catacombssave.sav?tag=cat3keyRemove");
				Inventory.instance.InventoryCheck();
				
				// cat3keyRemove is now true, so this call hides the key object.
				SackCut();
			}
			
			else if(Inventory.instance.knifeSelected == false && Globals.instance.cat3KnifeUsed == false)
			{
				PopupController.instance.popupLabel.text = "A bulky grain sack. It seems heavier than usual.";
				PopupController.instance.EnablePopup();
			}
		}
	}
	void PlayCutSound()
	{
		GetComponent<AudioSource>().Play();
	}
	
	/// <summary>
	/// Used on load, after the timed cut and on pickup. It shows the key only while it has not been
	/// taken.
	/// </summary>
	void SackCut()
	{
		sackGameobject.SetActive(false);
		cutSackGameobject.SetActive(true);
		
		if(Inventory.instance.cat3keyRemove == false)
		{
			keyGameobject.SetActive(true);
		}
		
		else if(Inventory.instance.cat3keyRemove == true)
		{
			keyGameobject.SetActive(false);
		}
	}
	
	void TurnoffItems()
	{
		knifeGameobject.SetActive(false);
	}
}

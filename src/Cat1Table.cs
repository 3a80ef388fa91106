/*
 * Runs the golden bowl on the table. Placing the selected fruit shows the apple and the key, and a
 * later click takes the key. A click on the empty bowl with no fruit selected shows a popup. Start
 * rebuilds the apple and key from cat1ApplePlaced and keyRemove.
 */
using UnityEngine;

public class Cat1Table : MonoBehaviour
{
	public GameObject appleObject;
	public GameObject keyObject;

	void Start ()
	{
		CheckTable ();
	}
		
	void Update ()
	{
	
	}

	void CheckTable()
	{
		// The key appears only once the apple is placed, and stays hidden after it has been taken.
		if(Globals.instance.cat1ApplePlaced == true)
		{
			appleObject.SetActive (true);

			if (Inventory.instance.keyRemove == false) 
			{
				print (Inventory.instance.keyRemove);
				keyObject.SetActive (true);
			}
		}
	}

	void OnMouseDown()
	{		
		if (Back.instance.transition == false) 
		{
			// Placing needs both the fruit selected and an empty bowl. The used-up fruit gets the
			// same removal and save steps as other items.
			if (Inventory.instance.fruitSelected == true && Globals.instance.cat1ApplePlaced == false) 
			{
				Inventory.instance.fruitSelected = false;
				Inventory.instance.gameInventory.Remove ("fruit");
				ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive (false);
				Inventory.instance.selectGameObject.SetActive (false);
				Inventory.instance.fruitPosition = -1;
				ES2.Save (Inventory.instance.fruitPosition, "catacombssave.sav?tag=fruitPosition");
				Inventory.instance.InventoryCheck ();
				PopupController.instance.popupLabelGameObject.SetActive (false);

				Globals.instance.cat1ApplePlaced = true;
				ES2.Save (Globals.instance.cat1ApplePlaced, "catacombssave.sav?tag=cat1ApplePlaced");

				appleObject.SetActive (true);
				keyObject.SetActive (true);
				GetComponent<AudioSource> ().Play ();
			}
			else if (Globals.instance.cat1ApplePlaced == true && Inventory.instance.keyRemove == false) 
			{	
				Inventory.instance.pickupSound.Play ();
				Inventory.instance.gameInventory.Add ("key");
				ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.keyPosition = Inventory.instance.gameInventory.IndexOf ("key");
				ES2.Save (Inventory.instance.keyPosition, "catacombssave.sav?tag=keyPosition");
				Inventory.instance.keyRemove = true;
				ES2.Save (Inventory.instance.keyRemove, "catacombssave.sav?tag=keyRemove");
				Inventory.instance.InventoryCheck ();

				keyObject.SetActive (false);
			}
			else if (Globals.instance.cat1ApplePlaced == false && Inventory.instance.keyRemove == false && Inventory.instance.fruitSelected == false) 
			{
				PopupController.instance.popupLabel.text = "An empty golden bowl sits on the table.";
				PopupController.instance.EnablePopup ();
			}
		}
	}
}

/*
 * Handles the skeleton. Using the selected skull attaches the head, and after that a click takes
 * the torch. Without the skull, and before the head is placed, a popup says the torch won't
 * release. Start and the torch pickup both call the Check methods, which show the head and hide
 * the torch and flame according to the saved flags.
 */
using UnityEngine;

public class Cat1Skeleton : MonoBehaviour
{
	public GameObject skeletonheadGameObject;
	public GameObject torchGameObject;
	public GameObject torchFlameGameObject;


	void Start ()
	{
		CheckIfHeadAttached ();
		CheckIfObjectRemoved ();
	}
		
	void Update ()
	{
	
	}
		
	void OnMouseDown ()
	{		
		if (Back.instance.transition == false) 
		{
			if (Inventory.instance.skullSelected == true) 
			{
				// Uses up the selected skull: removes it, clears the selection UI and saves
				// position -1, then sets and saves skeletonHeadPlaced and shows the head.
				Inventory.instance.skullSelected = false;
				Inventory.instance.gameInventory.Remove ("skull");
				ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive (false);
				Inventory.instance.selectGameObject.SetActive (false);
				Inventory.instance.skullPosition = -1;
				ES2.Save (Inventory.instance.skullPosition, "catacombssave.sav?tag=skullPosition");
				Inventory.instance.InventoryCheck ();
				PopupController.instance.popupLabelGameObject.SetActive (false);
				Globals.instance.skeletonHeadPlaced = true;
				ES2.Save (Globals.instance.skeletonHeadPlaced, "catacombssave.sav?tag=skeletonHeadPlaced");
				skeletonheadGameObject.SetActive (true);
				GetComponent<AudioSource> ().Play ();
			}
			else if (Inventory.instance.skullSelected == false && Globals.instance.skeletonHeadPlaced == false) 
			{
				PopupController.instance.popupLabel.text = "The torch won't release from the skeleton's grip";
				PopupController.instance.EnablePopup ();
			}
			else if (Inventory.instance.skullSelected == false && Globals.instance.skeletonHeadPlaced == true && Inventory.instance.torchRemove == false) 
			{
				Inventory.instance.pickupSound.Play ();
				Inventory.instance.gameInventory.Add ("torch");
				ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.torchPosition = Inventory.instance.gameInventory.IndexOf ("torch");
				ES2.Save (Inventory.instance.torchPosition, "catacombssave.sav?tag=torchPosition");
				Inventory.instance.torchRemove = true;
				ES2.Save (Inventory.instance.torchRemove, "catacombssave.sav?tag=torchRemove");
				Inventory.instance.InventoryCheck ();
				// Reuses the Start check to hide both the torch and its flame now that torchRemove
				// is true.
				CheckIfObjectRemoved ();
			}		
		}
	}

	void CheckIfHeadAttached()
	{
		if (Globals.instance.skeletonHeadPlaced == true)
		{
			skeletonheadGameObject.SetActive (true);
		}	
	}

	void CheckIfObjectRemoved()
	{
		if (Inventory.instance.torchRemove == true) 
		{
			torchGameObject.SetActive (false);
			torchFlameGameObject.SetActive (false);
		}
	}
}

/*
 * Runs the cache in view 5. With the bone selected, a click places it and opens the cache, and a
 * later click takes the gloves. Start restores the bone, the gloves and the cache animation from
 * the saved flags. A two-second lock after the bone is placed stops a quick second click from
 * taking the gloves while the cache opens.
 */
using UnityEngine;

public class Cat10CacheTrigger : MonoBehaviour
{
	public GameObject cacheGameObject;
	Animator cacheAnimation;
	public GameObject boneGameObject;
	public GameObject glovesGameObject;

	/// <summary>
	/// False for two seconds after the bone is placed, until ResetTouchGloves, scheduled by Invoke,
	/// sets it back.
	/// </summary>
	bool cantouchgloves;

	public AudioSource[ ] sounds;
	public AudioSource boneSound;
	public AudioSource moveSound;

	void Start ()
	{
		// The first AudioSource on this object is the bone sound and the second is the move sound.
		sounds = GetComponents<AudioSource> ();
		boneSound = sounds [0];
		moveSound = sounds [1];

		cantouchgloves = true;

		cacheAnimation = cacheGameObject.GetComponent<Animator> ();
		// Restores the opened state on reload when the bone was already placed.
		cacheAnimation.SetBool ("cacheopened", Globals.instance.cat10BonePlaced);

		CheckGloves ();
	}
		
	void Update ()
	{
	
	}

	void CheckGloves()
	{
		if(Inventory.instance.glovesRemove == true)
		{
			glovesGameObject.SetActive (false);
		}		
		if(Globals.instance.cat10BonePlaced == true)
		{
			boneGameObject.SetActive (true);
		}
	}

	void OnMouseDown()
	{
		if (Back.instance.transition == false && Back.instance.scene == 5) 
		{
			// Uses up the bone the same way as other selected items: drops it from the inventory,
			// clears the selection UI and saves position -1, then sets and saves the placed flag.
			if (Inventory.instance.boneSelected == true && Globals.instance.cat10BonePlaced == false) 
			{
				Inventory.instance.boneSelected = false;
				Inventory.instance.gameInventory.Remove ("bone");
				ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive (false);
				Inventory.instance.selectGameObject.SetActive (false);
				Inventory.instance.bonePosition = -1;
				ES2.Save (Inventory.instance.bonePosition, "catacombssave.sav?tag=bonePosition");
				Inventory.instance.InventoryCheck ();
				PopupController.instance.popupLabelGameObject.SetActive (false);

				Globals.instance.cat10BonePlaced = true;
				ES2.Save (Globals.instance.cat10BonePlaced, "catacombssave.sav?tag=cat10BonePlaced");
				boneGameObject.SetActive (true);
				boneSound.Play ();
				moveSound.Play ();
				cacheAnimation.SetBool ("cacheopening", true);
				cantouchgloves = false;
				Invoke ("ResetTouchGloves", 2f);
			}
			else if (Inventory.instance.boneSelected == false && Globals.instance.cat10BonePlaced == false) 
			{
				PopupController.instance.popupLabel.text = "The container is locked.";
				PopupController.instance.EnablePopup ();
			}
			else if (Globals.instance.cat10BonePlaced == true && Inventory.instance.glovesRemove == false && cantouchgloves == true) 
			{
				Inventory.instance.pickupSound.Play ();
				Inventory.instance.gameInventory.Add ("gloves");
				ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.glovesPosition = Inventory.instance.gameInventory.IndexOf ("gloves");
				ES2.Save (Inventory.instance.glovesPosition, "catacombssave.sav?tag=glovesPosition");
				Inventory.instance.glovesRemove = true;
				ES2.Save (Inventory.instance.glovesRemove, "catacombssave.sav?tag=glovesRemove");
				Inventory.instance.InventoryCheck ();

				glovesGameObject.SetActive (false);				
			}
		}
	}

	void ResetTouchGloves()
	{
		cantouchgloves = true;
	}
}

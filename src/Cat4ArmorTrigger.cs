/*
 * Runs the armor stand. A selected helmet is consumed, cat4HelmetPlaced is saved, the helmet is
 * shown and armorrackGameObject moves along the cat4rackmove path. After that, a click takes the
 * mace into the inventory once. CheckArmor restores the helmet, the rack position and the hidden
 * mace from saved flags on load. This trigger checks only transition, not the scene state, and
 * does not set transition during the 3 s rack move.
 */
using UnityEngine;
using System.Collections.Generic;

public class Cat4ArmorTrigger : MonoBehaviour {
	
	public GameObject maceGameObject;
	public GameObject helmetGameObject;
	public GameObject armorrackGameObject;
	public AudioSource[] sounds;
	public AudioSource helmetSound;
	public AudioSource stoneSound;
	
	void Start () {
		CheckArmor();
		// Needs at least two AudioSource components: index 0 is the helmet sound, index 1 the
		// stone sound.
		sounds = GetComponents<AudioSource>();
		helmetSound = sounds[0];
		stoneSound = sounds[1];
	}
	
	// Update is called once per frame
	void Update () {	
	}
	
	void CheckArmor()
	{
		if(Globals.instance.cat4HelmetPlaced == true)
		{
			helmetGameObject.SetActive(true);
			// Sets the rack to a fixed position directly on load instead of replaying the move.
			armorrackGameObject.transform.position = new Vector3(3.44f,-2.6f,-7.71f);
		}
		// Checked independently of the helmet, since each flag is saved on its own.
		if(Inventory.instance.maceRemove == true)
		{
			maceGameObject.SetActive(false);
		}
	}
	
	void OnMouseDown()
	{
		if(Back.instance.transition == false)
		{
			if(Inventory.instance.helmetSelected == true)
			{
				//Remove the helmet from inventory
				Inventory.instance.helmetSelected = false;
				Inventory.instance.gameInventory.Remove("helmet");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.helmetPosition = -1;
				ES2.Save(Inventory.instance.helmetPosition, "catacombssave.sav?tag=helmetPosition");
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				//Set the helmet used
				Globals.instance.cat4HelmetPlaced = true;
				ES2.Save(Globals.instance.cat4HelmetPlaced, "catacombssave.sav?tag=cat4HelmetPlaced");
				helmetGameObject.SetActive(true);
				helmetSound.Play();
				stoneSound.Play();
				iTween.MoveTo(armorrackGameObject, iTween.Hash("path", iTweenPath.GetPath("cat4rackmove"), "time",3, "easeType", iTween.EaseType.easeInOutQuad));
				
			}
			
			else if(Inventory.instance.helmetSelected == false && Globals.instance.cat4HelmetPlaced == false)
			{
				PopupController.instance.popupLabel.text = "It's an armor stand.";
				PopupController.instance.EnablePopup();
			}
			
			else if(Inventory.instance.maceRemove == false && Globals.instance.cat4HelmetPlaced == true)
			{
				Inventory.instance.pickupSound.Play();
				Inventory.instance.gameInventory.Add("mace");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				// The mace's slot is its index in the list after Add.
				Inventory.instance.macePosition = Inventory.instance.gameInventory.IndexOf("mace");
				ES2.Save(Inventory.instance.macePosition, "catacombssave.sav?tag=macePosition");
				Inventory.instance.maceRemove = true;
				ES2.Save(Inventory.instance.maceRemove, "catacombssave.sav?tag=maceRemove");
				Inventory.instance.InventoryCheck();
				
				maceGameObject.SetActive(false);
			}
		}
	}
}

/*
 * Runs the boat puzzle in view 2. The first click takes the oar, a click with the cloth sheet
 * selected places the sail and opens the chest, and a later click takes the cutlass. Each step
 * changes Inventory or Globals and saves the changed values at once. Start rebuilds the oar, sail
 * and cutlass objects from those saved flags.
 */
using UnityEngine;

public class Cat10BoatTrigger : MonoBehaviour
{
	public GameObject boatoarGameObject;
	public GameObject boatsailGameObject;
	public GameObject cutlassGameObject;
	public GameObject chestGameObject;
	/// <summary>
	/// Cached in Start. Its chestopened bool restores a chest that was already opened, while
	/// chestopening drives the opening on the click.
	/// </summary>
	Animator chestAnimation;

	public AudioSource[ ] sounds;
	public AudioSource clothSound;
	public AudioSource chestSound;

	void Start ()
	{
		chestAnimation = chestGameObject.GetComponent<Animator> ();
		chestAnimation.SetBool ("chestopened", Globals.instance.cat10sailplaced);

		CheckBoat ();

		// Sounds are taken in component order: the first AudioSource on this object is the cloth
		// sound and the second is the chest sound, so at least two are needed.
		sounds = GetComponents<AudioSource> ();
		clothSound = sounds [0];
		chestSound = sounds [1];
	}
		
	void Update ()
	{
	
	}

	void CheckBoat()
	{
		if (Inventory.instance.boatoarRemove == true) 
		{
			boatoarGameObject.SetActive (false);
		}
		if (Globals.instance.cat10sailplaced == true) 
		{
			boatsailGameObject.SetActive (true);
		}
		if (Inventory.instance.cutlassRemove == true) 
		{
			cutlassGameObject.SetActive (false);
		}
	}

	void OnMouseDown ()
	{
		// Clicks count only in view 2 and outside a transition. The branches run in a fixed order
		// of oar, sail, cutlass, and once all three are done no branch matches.
		if (Back.instance.transition == false && Back.instance.scene == 2) 
		{			
			if (Inventory.instance.boatoarRemove == false && Globals.instance.cat10sailplaced == false) 
			{
				Inventory.instance.pickupSound.Play ();
				Inventory.instance.gameInventory.Add ("boatoar");
				ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				// The position is looked up after the Add, so the saved value is where the oar
				// landed in the list.
				Inventory.instance.boatoarPosition = Inventory.instance.gameInventory.IndexOf ("boatoar");
				ES2.Save (Inventory.instance.boatoarPosition, "catacombssave.sav?tag=boatoarPosition");
				Inventory.instance.boatoarRemove = true;
				ES2.Save (Inventory.instance.boatoarRemove, "catacombssave.sav?tag=boatoarRemove");
				Inventory.instance.InventoryCheck ();

				boatoarGameObject.SetActive (false);
			}
			else if (Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == false && Inventory.instance.clothsheetSelected == false) 	
			{
				PopupController.instance.popupLabel.text = "The chest is locked!";
				PopupController.instance.EnablePopup ();
			}
			else if (Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == false && Inventory.instance.clothsheetSelected == true) 
			{
				clothSound.Play ();
				// Uses up the selected cloth sheet: clears the selection, drops it from the
				// inventory, hides the selection UI and saves position -1, all before the sail
				// flag is set.
				Inventory.instance.clothsheetSelected = false;
				Inventory.instance.gameInventory.Remove ("clothsheet");
				ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive (false);
				Inventory.instance.selectGameObject.SetActive (false);
				Inventory.instance.clothsheetPosition = -1;
				ES2.Save (Inventory.instance.clothsheetPosition, "catacombssave.sav?tag=clothsheetPosition");
				Inventory.instance.InventoryCheck ();
				PopupController.instance.popupLabelGameObject.SetActive (false);

				Globals.instance.cat10sailplaced = true;
				ES2.Save (Globals.instance.cat10sailplaced, "catacombssave.sav?tag=cat10sailplaced");
				boatsailGameObject.SetActive (true);
				chestAnimation.SetBool ("chestopening", true);
				chestSound.Play ();
			}
			else if (Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == false) 
			{
				Inventory.instance.pickupSound.Play ();
				Inventory.instance.gameInventory.Add ("cutlass");
				ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.cutlassPosition = Inventory.instance.gameInventory.IndexOf ("cutlass");
				ES2.Save (Inventory.instance.cutlassPosition, "catacombssave.sav?tag=cutlassPosition");
				Inventory.instance.cutlassRemove = true;
				ES2.Save (Inventory.instance.cutlassRemove, "catacombssave.sav?tag=cutlassRemove");
				Inventory.instance.InventoryCheck ();

				cutlassGameObject.SetActive (false);				
			}
		}
	}
}

/*
 * Runs the lever mechanism in scene 3. With no lever placed and none selected, a click shows a
 * hint. With the lever selected, a click removes it from the inventory and mounts it. On a placed,
 * unpulled lever, a click plays the pull and opens the door a second later. Placement is saved,
 * but the pulled flag is reset to false in Start and not saved here.
 */
using UnityEngine;
using System.Xml.Serialization;

public class Cat14LeverTrigger : MonoBehaviour
{

	public GameObject leverGameObject;
	private Animator leverAnimation;

	public GameObject doorGameObject;
	private Animator doorAnimation;

	public AudioSource[] sounds;
	public AudioSource attachSound;
	public AudioSource pullSound;
	public AudioSource gateSound;

	// Use this for initialization
	void Start ()
	{
		// Sounds are assigned by component order on this object: first attach, second pull, third
		// gate. The object therefore needs at least three AudioSources.
		sounds = GetComponents<AudioSource> ();
		attachSound = sounds [0];
		pullSound = sounds [1];
		gateSound = sounds [2];
		CheckLever ();
		leverAnimation = leverGameObject.GetComponent<Animator> ();
		doorAnimation = doorGameObject.GetComponent<Animator> ();
		Globals.instance.cat14LeverPulled = false;

	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	void CheckLever ()
	{
		if (Globals.instance.cat14LeverPlaced) {
			leverGameObject.SetActive (true);
		}
	}

	void OnMouseDown ()
	{
		if (!Back.instance.transition && Back.instance.scene == 3) {
			//if no lever or lever selected
			if (!Globals.instance.cat14LeverPlaced && !Inventory.instance.leverSelected) {
				PopupController.instance.popupLabel.text = "Some sort of mechanism. It's missing something.";
				PopupController.instance.EnablePopup ();
				//place lever
			} else if (!Globals.instance.cat14LeverPlaced && Inventory.instance.leverSelected) {
				Inventory.instance.leverSelected = false;

				//remove from inventory array
				Inventory.instance.gameInventory.Remove ("lever");
				//resave array
				ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

				Inventory.instance.itemLabelGameObject.SetActive (false);
				Inventory.instance.selectGameObject.SetActive (false);

				Inventory.instance.leverPosition = -1;
				ES2.Save (Inventory.instance.leverPosition, "catacombssave.sav?tag=leverPosition");
				Inventory.instance.InventoryCheck ();
				
				PopupController.instance.popupLabelGameObject.SetActive (false);
				
				Globals.instance.cat14LeverPlaced = true;
				ES2.Save (Globals.instance.cat14LeverPlaced, "catacombssave.sav?tag=cat14LeverPlaced");
				attachSound.Play ();
				leverGameObject.SetActive (true);
				//pull lever
			} else if(Globals.instance.cat14LeverPlaced && !Globals.instance.cat14LeverPulled)
			{
				// The flag is set before the one-second delay, so repeated clicks cannot start a
				// second pull.
				Globals.instance.cat14LeverPulled = true;
				pullSound.Play();
				leverAnimation.SetBool("leverpulling", true);
				Invoke("OpenDoor", 1);
			}
		}
	}

	void OpenDoor ()
	{
		gateSound.Play();
		doorAnimation.SetBool("opendoor", true);
	}
}

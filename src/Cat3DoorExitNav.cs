/*
 * Drives the exit door in scene state 3. A selected key is consumed and the saved unlock flag is
 * set; a locked door with no key shows a popup. An unlocked door sends Play to PathObject and,
 * half a second later, fades to one of two levels. Start loads the saved unlock flag into the door
 * Animator and hides Cat3BackController's DoorExitNav object until another script activates it.
 */
using UnityEngine;
using System.Collections.Generic;

public class Cat3DoorExitNav : MonoBehaviour {

	public GameObject PathObject;
	public GameObject doorGameObject;

	private Animator doorAnimation;
	// Use this for initialization
	void Awake ()
	{
	}

	void Start () {
		doorAnimation = doorGameObject.GetComponent<Animator>();
		// Feeds the saved unlock flag into the Animator parameter, so a reloaded level starts from
		// the stored door state.
		doorAnimation.SetBool("cat3DoorOpened", Globals.instance.cat3DoorUnlocked);
		Cat3BackController.instance.DoorExitNav.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {	

	}

	void OnMouseDown()
	{
		if(Back.instance.transition == false && Back.instance.scene == 3)
		{
			if(Inventory.instance.cat3keySelected == true && Globals.instance.cat3DoorUnlocked == false)
			{
				//Remove the key from inventory
				Inventory.instance.gameInventory.Remove("cat3key");
				// Each save writes under its own tag in catacombssave.sav, so the inventory list,
				// the key slot and the unlock flag are stored separately.
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				// -1 marks the key as having no inventory slot.
				Inventory.instance.cat3keyPosition = -1;
				ES2.Save(Inventory.instance.cat3keyPosition, "catacombssave.sav?tag=cat3keyPosition");
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				//Set the door unlocked
				Globals.instance.cat3DoorUnlocked = true;
				ES2.Save(Globals.instance.cat3DoorUnlocked, "catacombssave.sav?tag=cat3DoorUnlocked");
				GetComponent<AudioSource>().Play();
				
				// Unlocking only starts the open animation. Going through needs a further click,
				// which reaches the unlocked branch.
				doorAnimation.SetBool("cat3DoorPlayOpen", true);
			}
			
			else if(Inventory.instance.cat3keySelected == false && Globals.instance.cat3DoorUnlocked == false)
			{
				PopupController.instance.popupLabel.text = "The door is locked.";
				PopupController.instance.EnablePopup();
			}
			
			else if(Globals.instance.cat3DoorUnlocked == true)
			{
				// go through door
				if(Globals.instance.CorridorStoryPlayed == true)
				{
					PathObject.SendMessage("Play");
					Invoke("ChangeScene", 0.5f);
				}
				else if(Globals.instance.CorridorStoryPlayed == false)
				{
					PathObject.SendMessage("Play");
					Invoke ("ChangeSceneCorridor", 0.5f);
					
				}
			}
		}
	}

	/// <summary>
	/// Raises catCorridorStoryActive, resets scene to 0 and fades to the catcorridor level.
	/// </summary>
	void ChangeSceneCorridor()
	{
		// go through door
		Globals.instance.catCorridorStoryActive = true;
		Back.instance.scene = 0;
		FadeScreen.instance.fadeLevel = "catcorridor";
		FadeScreen.instance.StartFade();
	}
	void ChangeScene()
	{
		// go through door
		Back.instance.scene = 0;
		FadeScreen.instance.fadeLevel = "catacombs4";
		FadeScreen.instance.StartFade();
	}


}

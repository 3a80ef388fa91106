/*
 * Handles clicks on a door in the door view (scene 3) when no transition is running. With the key
 * selected and the door still locked, it spends the key, unlocks the door, saves through ES2 and
 * starts the open animation. Without the key it shows a locked message. Once the flag is set, a
 * later click plays the exit path and then fades with fadeLevel set to catacombs2.
 */
using UnityEngine;

public class Ca1DoorExitNav : MonoBehaviour {

	public GameObject doorGameObject;

	public GameObject PathObject;

	Animator doorAnimation;

	void Start () {

		doorAnimation = doorGameObject.GetComponent<Animator>();

		// Restores the opened pose from the saved flag, so a door unlocked in an earlier session
		// starts open.
		doorAnimation.SetBool("cat1DoorOpened", Globals.instance.cat1DoorUnlocked);

	}	
	
	void Update () {}

	void CheckIfDoorOpened(){

		if(Globals.instance.cat1DoorUnlocked){

		}
		
	}
	
	void OnMouseDown(){

		if(Back.instance.scene == 3 && Back.instance.transition == false){

			if(Inventory.instance.keySelected && !Globals.instance.cat1DoorUnlocked){

				Inventory.instance.gameInventory.Remove("key");

				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

				Inventory.instance.itemLabelGameObject.SetActive(false);

				Inventory.instance.selectGameObject.SetActive(false);

				Inventory.instance.keyPosition = -1;

				ES2.Save(Inventory.instance.keyPosition, "catacombssave.sav?tag=keyPosition");

				Inventory.instance.InventoryCheck();

				PopupController.instance.popupLabelGameObject.SetActive(false);

				Globals.instance.cat1DoorUnlocked = true;

				ES2.Save(Globals.instance.cat1DoorUnlocked, "catacombssave.sav?tag=cat1DoorUnlocked");

				GetComponent<AudioSource>().Play();

				doorAnimation.SetBool("cat1DoorPlayOpen", true);

			}else if(!Inventory.instance.keySelected && !Globals.instance.cat1DoorUnlocked){

				PopupController.instance.popupLabel.text = "The door is locked.";

				PopupController.instance.EnablePopup();

			}else if(Globals.instance.cat1DoorUnlocked){

				PathObject.SendMessage ("Play");

				// Invoke finds ChangeScene by its name string, so renaming that method stops the
				// exit without a compile error.
				Invoke ("ChangeScene", 0.5f);
			}		
		}
	}

	void ChangeScene(){

		Back.instance.scene = 0;

		FadeScreen.instance.fadeLevel = "catacombs2";

		FadeScreen.instance.StartFade ();

	}

}

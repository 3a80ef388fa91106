/*
 * Handles the statue: placing the selected sword in it shows the sword, moves the statue along the
 * cat4statuemove path, turns the camera and sets scene 8. Start first restores a placed sword by
 * showing it and putting the statue at a fixed position. It then takes the first two AudioSources
 * as the sword and stone sounds, so the object needs at least two.
 */
using UnityEngine;

public class Cat4StatueTrigger : MonoBehaviour {

    public GameObject swordGameObject;
 
    public GameObject statueGameObject;
    public GameObject cameraGameObject;

    public AudioSource[] sounds;
    public AudioSource swordSound;
    public AudioSource stoneSound;

	void Start () {
		CheckStatue();
		sounds = GetComponents<AudioSource>();
        swordSound = sounds[0];
        stoneSound = sounds[1];
	}
    
    void Update () {

    }

	void CheckStatue () {
		if (Globals.instance.cat4SwordUsed) {
			swordGameObject.SetActive(true);
			statueGameObject.transform.position = new Vector3(-0.12f,-1.43f,-6.85f);
		}
	}

	void OnMouseDown () {
		if (!Back.instance.transition) {
			if (Inventory.instance.swordSelected) {
				Inventory.instance.swordSelected = false;		
				Inventory.instance.gameInventory.Remove("sword");		
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);				
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.swordPosition = -1;
				ES2.Save(Inventory.instance.swordPosition, "catacombssave.sav?tag=swordPosition");
				Inventory.instance.InventoryCheck();	
				PopupController.instance.popupLabelGameObject.SetActive(false);
				Globals.instance.cat4SwordUsed = true;
				ES2.Save(Globals.instance.cat4SwordUsed, "catacombssave.sav?tag=cat4SwordUsed");	
				swordSound.Play();
				stoneSound.Play();
				swordGameObject.SetActive(true);

				iTween.MoveTo(statueGameObject, iTween.Hash("path", iTweenPath.GetPath("cat4statuemove"), "time", 3, "easeType", iTween.EaseType.easeInOutSine));
				iTween.RotateTo(cameraGameObject,iTween.Hash("rotation",new Vector3(15,180,0), "easeType", iTween.EaseType.easeInOutSine, "time",3));

				// Scene 8 is one of the two scenes the exit accepts. transition is held true for
				// three seconds, matching the length of both tweens, which blocks clicks in every
				// handler that checks it.
				Back.instance.scene = 8;
				Back.instance.transition = true;
				Invoke ("ResetTransition", 3f);
			} else if (!Inventory.instance.swordSelected && !Globals.instance.cat4SwordUsed) {
				PopupController.instance.popupLabel.text = "The stone statue once held something here.";
				PopupController.instance.EnablePopup();
			}
					
		}			
	}	
	void ResetTransition () {
		Back.instance.transition = false;		
	}
}

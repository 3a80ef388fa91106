/*
 * Lets the player place the gem on the griffon statues in scene state 2. Placing it removes the
 * gem from the inventory, saves the placed flag and shows the gem. It then moves griffonsObject
 * along the gargoylesmove iTween path and turns the camera, both over 3 s. During that time
 * transition stays true until ResetTransition clears it. On load, CheckIfGemPlaced shows the gem
 * and sets the griffon position directly.
 */
using UnityEngine;
using System.Collections.Generic;

public class Cat3GriffonTrigger : MonoBehaviour {

	public GameObject gemObject;
	public GameObject griffonsObject;
	public GameObject cameraObject;
	public AudioSource[] sounds;
	public AudioSource gemSound;
	public AudioSource moveSound;
	
	void Start () {
		CheckIfGemPlaced();
		// Needs at least two AudioSource components on this object. Index 0 becomes the gem sound
		// and index 1 the move sound; fewer than two makes the indexing throw.
		sounds = GetComponents<AudioSource>();
		gemSound = sounds[0];
		moveSound = sounds[1];
	}
	
	// Update is called once per frame
	void Update () {	
	}
	
	void CheckIfGemPlaced()
	{
		if(Globals.instance.cat3GemPlaced == true)
		{
			gemObject.SetActive(true);
			// Places the griffons directly at a fixed position instead of animating them when the
			// level loads with the gem already placed.
			griffonsObject.transform.position = new Vector3(7.88f,-0.69f,2.01f);
		}
	}

	void ResetTransition()
	{
		Back.instance.transition = false;
	}

	void OnMouseDown()
	{
		if(Back.instance.transition == false && Back.instance.scene == 2)
		{
			if(Inventory.instance.gemSelected == true)
			{
				//Remove the gem from inventory
				Inventory.instance.gemSelected = false;
				Inventory.instance.gameInventory.Remove("gem");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.gemPosition = -1;
				ES2.Save(Inventory.instance.gemPosition, "catacombssave.sav?tag=gemPosition");
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				Globals.instance.cat3GemPlaced = true;
				ES2.Save(Globals.instance.cat3GemPlaced, "catacombssave.sav?tag=cat3GemPlaced");
				gemObject.SetActive(true);
				gemSound.Play();

				
				iTween.MoveTo(griffonsObject, iTween.Hash("path", iTweenPath.GetPath("gargoylesmove"), "time",3, "easeType", iTween.EaseType.easeInOutQuad));
				iTween.RotateTo(cameraObject,iTween.Hash("rotation",new Vector3(30f,20f,0f),"easeType",iTween.EaseType.easeInOutQuad,"time",3));
				moveSound.Play ();
				// scene becomes 9 and transition stays true for 3 s, the same as the tween time.
				// Every click handler that checks transition ignores input until ResetTransition
				// runs.
				Back.instance.scene = 9;
				Back.instance.transition = true;
				Invoke("ResetTransition", 3f);
				
			}
			
			else if(Inventory.instance.gemSelected == false && Globals.instance.cat3GemPlaced == false)
			{
				PopupController.instance.popupLabel.text = "Two stone griffon statues. One is holding a gem.";
				PopupController.instance.EnablePopup();
			}
		}
	}
}

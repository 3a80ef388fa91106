/*
 * Lets the player place the star in the stone shape in scene state 1, the state Cat3StarboxNav
 * moves to. Placing it consumes the star from the inventory, saves cat3StarPlaced and shows the
 * star. It then moves starBoxObject along the starboxmove path while the camera turns, holding
 * transition true for the 3 s tween. On load, CheckIfStarPlaced sets the box straight to a fixed
 * position.
 */
using UnityEngine;
using System.Collections.Generic;

public class Cat3StarTrigger : MonoBehaviour {
	
	public GameObject starObject;
	public GameObject starBoxObject;
	public GameObject cameraObject;
	public AudioSource[] sounds;
	public AudioSource starSound;
	public AudioSource moveSound;
	
	void Start () {
		CheckIfStarPlaced();
		// Needs at least two AudioSource components: index 0 is the star sound, index 1 the move
		// sound.
		sounds = GetComponents<AudioSource>();
		starSound = sounds[0];
		moveSound = sounds[1];
	}
	
	// Update is called once per frame
	void Update () {	
	}
	
	void CheckIfStarPlaced()
	{
		if(Globals.instance.cat3StarPlaced == true)
		{
			starObject.SetActive(true);
			// Sets the box position directly instead of replaying the path when the star was
			// already placed.
			starBoxObject.transform.position = new Vector3(7.85f,-1.46f,-7.52f);
		}
	}

	void ResetTransition()
	{
		Back.instance.transition = false;
	}

	void OnMouseDown()
	{
		if(Back.instance.transition == false && Back.instance.scene == 1)
		{
			if(Inventory.instance.starSelected == true)
			{
				//Remove the star from inventory
				Inventory.instance.starSelected = false;
				Inventory.instance.gameInventory.Remove("star");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.starPosition = -1;
				ES2.Save(Inventory.instance.starPosition, "catacombssave.sav?tag=starPosition");
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				Globals.instance.cat3StarPlaced = true;
				ES2.Save(Globals.instance.cat3StarPlaced, "catacombssave.sav?tag=cat3StarPlaced");
				starObject.SetActive(true);
				starSound.Play();
				
				//Move the star box
				iTween.MoveTo(starBoxObject, iTween.Hash("path", iTweenPath.GetPath("starboxmove"), "time",3, "easeType", iTween.EaseType.easeInOutQuad));
				iTween.RotateTo(cameraObject,iTween.Hash("rotation",new Vector3(30f,180f,0f),"easeType",iTween.EaseType.easeInOutQuad,"time",3));
				// Enters scene 7 with transition held. ResetTransition after 3 s matches the tween
				// time, so clicks that check transition wait for the move.
				Back.instance.scene = 7;
				Back.instance.transition = true;
				Invoke("ResetTransition", 3f);
				moveSound.Play ();
				
			}
			
			else if(Inventory.instance.starSelected == false && Globals.instance.cat3StarPlaced == false)
			{
				PopupController.instance.popupLabel.text = "You touch the stone shape, but nothing happens.";
				PopupController.instance.EnablePopup();
			}
		}
	}
}

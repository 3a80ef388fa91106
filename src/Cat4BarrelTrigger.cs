/*
 * Handles clicks on the water barrel whenever no transition is running. With the bucket selected,
 * it swaps bucket for waterbucket in the inventory, saving each change and cat4BucketFilled. It
 * then shows the bucket, water and splash until TurnOffBucket hides them after 3 s. Without a
 * bucket, it shows a popup and runs the water effect for 2 s, with canTouchBarrel blocking repeat
 * clicks until TurnOffWater.
 */
using UnityEngine;
using System.Collections.Generic;

public class Cat4BarrelTrigger : MonoBehaviour {
	
	public GameObject bucketGameObject;
	public GameObject waterGameObject;
	public GameObject splashGameObject;
	
	/// <summary>
	/// Not saved. It only blocks repeats of the plain-water effect and starts true on each load.
	/// </summary>
	private bool canTouchBarrel;

	void Start () {
		canTouchBarrel = true;

	}
	
	// Update is called once per frame
	void Update () {
	}
	
	void OnMouseDown()
	{
		if(Back.instance.transition == false)
		{
			if(Inventory.instance.bucketSelected == true)
			{
				//Remove the bucket from inventory
				Inventory.instance.bucketSelected = false;
				Inventory.instance.gameInventory.Remove("bucket");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.bucketPosition = -1;
				ES2.Save(Inventory.instance.bucketPosition, "catacombssave.sav?tag=bucketPosition");
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				//Set the bucket filled
				Globals.instance.cat4BucketFilled = true;
				ES2.Save(Globals.instance.cat4BucketFilled, "catacombssave.sav?tag=cat4BucketFilled");
				
				//Pick up the water bucket
				Inventory.instance.gameInventory.Add("waterbucket");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				// bucket was removed first, so the waterbucket index counts only the items left
				// plus itself; for example, with 3 items left it gets slot 3.
				Inventory.instance.waterbucketPosition = Inventory.instance.gameInventory.IndexOf("waterbucket");
				ES2.Save(Inventory.instance.waterbucketPosition, "catacombssave.sav?tag=waterbucketPosition");
				// Set true on the same click, since the filled bucket goes straight into the
				// inventory.
				Inventory.instance.waterbucketRemove = true;
				ES2.Save(Inventory.instance.waterbucketRemove, "catacombssave.sav?tag=waterbucketRemove");
				Inventory.instance.InventoryCheck();

				GetComponent<AudioSource>().Play();
				bucketGameObject.SetActive(true);
				waterGameObject.SetActive(true);
				splashGameObject.SetActive(true);
				Invoke ("TurnOffBucket",3f);
			}
			
			else if(Inventory.instance.bucketSelected == false && Globals.instance.cat4BucketFilled == false && canTouchBarrel == true)
			{
				PopupController.instance.popupLabel.text = "Water pours out from the barrel.";
				PopupController.instance.EnablePopup();
				canTouchBarrel = false;
				GetComponent<AudioSource>().Play ();
				waterGameObject.SetActive(true);
				splashGameObject.SetActive(true);
				Invoke ("TurnOffWater",2f);
			}
		}
	}
	
	void TurnOffWater()
	{
		canTouchBarrel = true;
		waterGameObject.SetActive(false);
		splashGameObject.SetActive(false);
	}
	
	void TurnOffBucket()
	{
		// The pickup sound plays as the bucket visuals disappear, 3 s after filling.
		Inventory.instance.pickupSound.Play();	
		bucketGameObject.SetActive(false);
		waterGameObject.SetActive(false);
		splashGameObject.SetActive(false);
	}
}

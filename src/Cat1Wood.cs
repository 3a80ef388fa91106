/*
 * Burns the wood pile when the torch is used on it, then sets the banner alight. Timed Invoke
 * calls chain the steps: the wood fire shows for 3 seconds, then fades while GoBack leaves the
 * close-up. The banner catches a second later and burns for 3 more seconds, and each fire's object
 * is destroyed 2 seconds after its fade. Start hides the wood and banner if the saved flag says
 * they have already burnt.
 */
using UnityEngine;

public class Cat1Wood : MonoBehaviour
{
	public ParticleSystem woodFire;
	public GameObject woodGameObject;
	public GameObject woodFireObject;
	public GameObject TorchObject;
	public ParticleSystem bannerFire;
	public GameObject bannerGameObject;
	public GameObject bannerFireObject;
	public GameObject woodTrigger;
	public GameObject woodFireSoundObject;

	void Start ()
	{
		CheckIfWordBurnt ();
	}
		
	void Update ()
	{
	
	}

	void CheckIfWordBurnt()
	{
		if (Globals.instance.cat1WoodBurnt == true)
		{
			woodGameObject.SetActive (false);
			bannerGameObject.SetActive (false);
		}
	}

	void Deactivate()
	{
		woodTrigger.SetActive (false);
	}

	void OnMouseDown ()
	{		
		if (Back.instance.transition == false) 
		{
			// Using the torch uses it up and saves cat1WoodBurnt before the fire starts.
			if (Inventory.instance.torchSelected == true) 
			{
				Inventory.instance.torchSelected = false;
				Inventory.instance.gameInventory.Remove ("torch");
				ES2.Save (Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive (false);
				Inventory.instance.selectGameObject.SetActive (false);
				Inventory.instance.torchPosition = -1;
				ES2.Save (Inventory.instance.torchPosition, "catacombssave.sav?tag=torchPosition");
				Inventory.instance.InventoryCheck ();
				PopupController.instance.popupLabelGameObject.SetActive (false);

				Globals.instance.cat1WoodBurnt = true;
				ES2.Save (Globals.instance.cat1WoodBurnt, "catacombssave.sav?tag=cat1WoodBurnt");

				StartWoodFire ();
			}
			else if (Inventory.instance.torchSelected == false && Globals.instance.cat1WoodBurnt == false) 
			{
				PopupController.instance.popupLabel.text = "A pile of wood rests on the stone floor.";
				PopupController.instance.EnablePopup ();
			}
		}	
	}
		
	void StartWoodFire()
	{
		TorchObject.SetActive (true);
		woodFireObject.SetActive (true);
		Invoke ("WoodFireFade", 3f);
		woodFireSoundObject.GetComponent<AudioSource> ().Play ();
		// Sets code 7 so that the GoBack call in WoodFireFade returns from this close-up.
		Back.instance.sceneBack = 7;
	}

	void WoodFireFade()
	{
		TorchObject.SetActive (false);
		// A start lifetime of zero applies to newly emitted particles, so the fire dies out
		// instead of vanishing at once.
		woodFire.startLifetime = 0f;
		Invoke ("StartBannerFire", 1f);
		Invoke ("WoodDestroy", 2f);
		Cat1BackController.instance.GoBack ();
	}

	void WoodDestroy()
	{
		Destroy (woodGameObject);
	}

	void StartBannerFire()
	{
		bannerFireObject.SetActive (true);
		Invoke ("BannerFireFade", 3f);
	}

	void BannerFireFade()
	{
		bannerFire.startLifetime = 0f;
		Invoke ("BannerDestroy", 2f);
	}

	void BannerDestroy()
	{
		Destroy (bannerGameObject);
	}
}

/*
 * Lets the player hang the selected cloth on the wall in scene 0, which opens the chest that
 * Cat8ChestNav requires before moving into scene 4. Start restores the chest animator and the
 * cloth's visibility from the saved flag.
 */
using UnityEngine;

public class Cat8ClothTrigger : MonoBehaviour {

	public GameObject clothGameObject; 

	public GameObject chestGameObject;
	Animator chestAnimation;

	public AudioSource[] sounds;
	public AudioSource clothSound;
	public AudioSource chestSound;

	// Use this for initialization
	void Start () {
	
		// The AudioSource order on this object matters: the first is the cloth sound and the
		// second the chest sound. With fewer than two, Start throws.
		sounds = GetComponents<AudioSource> ();
		clothSound = sounds [0];
		chestSound = sounds [1];

		chestAnimation = chestGameObject.GetComponent<Animator> ();

		chestAnimation.SetBool ("chestopened", Globals.instance.cat8ClothPlaced);

		CheckCloth ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void CheckCloth()
	{
		if (Globals.instance.cat8ClothPlaced == true) 
		{
			clothGameObject.SetActive(true);
		}

	}
	
	void OnMouseDown()
	{


		// Once the cloth is placed this test fails, so later clicks do nothing.
		if (Back.instance.transition == false && Back.instance.scene == 0 && Globals.instance.cat8ClothPlaced == false) 
		{
			if (Inventory.instance.clothSelected == false) 
			{
				PopupController.instance.popupLabel.text = "A cloth hangs on the wall.";
				PopupController.instance.EnablePopup ();
			}

			else if (Inventory.instance.clothSelected == true) 
			{
				Inventory.instance.clothSelected = false;
				Inventory.instance.gameInventory.Remove("cloth");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.clothPosition = -1;
				ES2.Save(Inventory.instance.clothPosition, "catacombssave.sav?tag=clothPosition");
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false);
				Globals.instance.cat8ClothPlaced = true;
				ES2.Save(Globals.instance.cat8ClothPlaced, "catacombssave.sav?tag=cat8ClothPlaced");

				clothSound.Play();
				chestSound.Play();
				// chestopening plays the opening, while chestopened, set in Start, gives the
				// already open state after a reload.
				chestAnimation.SetBool("chestopening", true);

				clothGameObject.SetActive(true);
			

			
			}
		}
	}
}

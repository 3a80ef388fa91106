/*
 * Handles clicks on a chest. From scene 0 it plays a path into scene 4 once the cloth has been
 * placed, or shows a popup if not. Inside scene 4 it gives the sledgehammer once, saving the
 * inventory, the item's index and a taken flag with ES2, and hides the world object. Start hides
 * the sledgehammer when the saved flag says it was already taken.
 */
using UnityEngine;

public class Cat8ChestNav : MonoBehaviour {

	bool playedOnce;

	public GameObject PathObject;
	
	public GameObject sledgehammerGameObject;

	// Use this for initialization
	void Awake () {
		
	}
	
	// Use this for initialization
	void Start () {
		
		CheckSledgehammer ();
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	void CheckSledgehammer()
	{
		if (Inventory.instance.sledgehammerRemove == true) 
		{
			sledgehammerGameObject.SetActive(false);
		}
	}

	void OnMouseDown()
	{
		if (Back.instance.transition == false) 
		{
			if(Back.instance.scene == 0 && Globals.instance.cat8ClothPlaced == true)
			{
				// The first click only plays the path; each later click sends Reverse before Play.
				if(playedOnce == false)
				{
					PathObject.SendMessage("Play");
					Back.instance.scene = 4;
					playedOnce = true;

				}
				else if(playedOnce == true)
				{
					PathObject.SendMessage("Reverse");
					PathObject.SendMessage("Play");
					Back.instance.scene = 4;
				}
			}

			else if(Back.instance.scene == 0 && Globals.instance.cat8ClothPlaced == false)
			{
				PopupController.instance.popupLabel.text = "The chest won't open.";
				PopupController.instance.EnablePopup ();
			}


			else if(Back.instance.scene == 4)
			{
				if(Globals.instance.cat8ClothPlaced == true && Inventory.instance.sledgehammerRemove == false)
				{
					Inventory.instance.pickupSound.Play ();

					Inventory.instance.gameInventory.Add("sledgehammer");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					
					// This is read after Add, so it is the slot the item landed in: with two items
					// already held it is 2.
					Inventory.instance.sledgehammerPosition = Inventory.instance.gameInventory.IndexOf("sledgehammer");
					ES2.Save(Inventory.instance.sledgehammerPosition, "catacombssave.sav?tag=sledgehammerPosition");
					
					Inventory.instance.sledgehammerRemove = true;
					ES2.Save(Inventory.instance.sledgehammerRemove, "catacombssave.sav?tag=sledgehammerRemove");
					
					Inventory.instance.InventoryCheck ();
					
					sledgehammerGameObject.SetActive(false);

				}
			}

		}



	}
}

/*
 * Lets the player put the selected book on a bookshelf while the view is in scene 3. The book
 * leaves the inventory, its slot and the placed flag are saved with ES2, and the book placing
 * animation starts. Start sets the book and dresser animators from the saved flag, so a reloaded
 * game shows both already in their end state.
 */
using UnityEngine;

public class Cat8BookshelfTrigger : MonoBehaviour {

	public GameObject bookGameObject;
	Animator bookAnimation;

	public GameObject DresserGameObject;
	Animator DresserAnimation;

	// Use this for initialization
	void Start () {

		bookAnimation = bookGameObject.GetComponent<Animator> ();
		DresserAnimation = DresserGameObject.GetComponent<Animator> ();

		bookAnimation.SetBool ("bookplaced", Globals.instance.cat8BookPlaced);
		DresserAnimation.SetBool ("dresseropened", Globals.instance.cat8BookPlaced);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		if (Back.instance.transition == false) 
		{
			if(Back.instance.scene == 3)
			{
				// Placing happens only once: after cat8BookPlaced is true neither branch matches,
				// so a click does nothing.
				if (Inventory.instance.bookSelected == true && !Globals.instance.cat8BookPlaced) 
				{
					Inventory.instance.bookSelected = false;
					Inventory.instance.gameInventory.Remove("book");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);
					// -1 marks that the book no longer holds an inventory slot, and it is saved so
					// a reload agrees.
					Inventory.instance.bookPosition = -1;
					ES2.Save(Inventory.instance.bookPosition, "catacombssave.sav?tag=bookPosition");
					Inventory.instance.InventoryCheck();
					PopupController.instance.popupLabelGameObject.SetActive(false);
					Globals.instance.cat8BookPlaced = true;
					ES2.Save(Globals.instance.cat8BookPlaced, "catacombssave.sav?tag=cat8BookPlaced");
					bookAnimation.SetBool("placingbook", true);
				}
				
				else if (Inventory.instance.bookSelected == false && !Globals.instance.cat8BookPlaced) 
				{
					PopupController.instance.popupLabel.text = "A bookshelf full of books.";
					PopupController.instance.EnablePopup ();
				}

			}
		}
	}

	void MoveBack()
	{
		Back.instance.sceneBack = 3;
		Cat8BackController.instance.GoBack ();
		DresserAnimation.SetBool ("dresseropening", true);
	}
}

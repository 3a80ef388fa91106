/*
 * Handles the cart in view 3. A selected wheel is fitted first; a later click rolls the cart away,
 * and Cat12SmallTombRoofNav checks that through cat12CartMoved. Start assigns two AudioSources by
 * component order, caches the cart Animator, and restores the fitted wheel and moved cart from
 * saved flags. Each click does at most one step: fit the wheel, explain that it is missing, or
 * move the cart.
 */
using UnityEngine;

public class Cat12WagonTrigger : MonoBehaviour {

	public GameObject wagonwheelGameObject;

	public GameObject wagonnowheelGameObject;

	public GameObject cartGameObject;
	private Animator cartAnimation;

	bool playedOnce;
	
	public GameObject PathObject;

	/// <summary>
	/// Filled in Start from this object's AudioSource components.
	/// </summary>
	public AudioSource[] sounds;

	public AudioSource wheelSound;

	public AudioSource moveSound;

	// Use this for initialization
	void Start () {

		// Needs at least two AudioSource components: index 0 is the wheel-fitting sound and index
		// 1 the rolling sound.
		sounds = GetComponents<AudioSource>();
		wheelSound = sounds[0];
		moveSound = sounds[1];

		cartAnimation = cartGameObject.GetComponent<Animator>();
	
		CheckWheel();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void CheckWheel() {
	
		if (Globals.instance.cat12WheelUsed) {
			
			wagonwheelGameObject.SetActive(true);
			wagonnowheelGameObject.SetActive(false);
			
		}

		// Uses the "wheelmoved" bool to show the end state on load, while a click uses
		// "wheelmoving" to play the move.
		if (Globals.instance.cat12CartMoved) {

			cartAnimation.SetBool("wheelmoved", true);
		}

	}

	void OnMouseDown() {
		
		if (Back.instance.transition == false && Back.instance.scene == 3) {
			
			if (Inventory.instance.wheelSelected) {
				
				Inventory.instance.wheelSelected = false;
				Inventory.instance.gameInventory.Remove("wheel");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				
				Inventory.instance.wheelPosition = -1;
				ES2.Save(Inventory.instance.wheelPosition, "catacombssave.sav?tag=wheelPosition");
				
				Inventory.instance.InventoryCheck();
				
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				// Saving this flag makes CheckWheel show the fitted wheel on later loads.
				Globals.instance.cat12WheelUsed = true;
				ES2.Save(Globals.instance.cat12WheelUsed, "catacombssave.sav?tag=cat12WheelUsed");
				
				wagonwheelGameObject.SetActive(true);
				wagonnowheelGameObject.SetActive(false);

				wheelSound.Play();
				
				
			} else if (Inventory.instance.wheelSelected == false && Globals.instance.cat12WheelUsed == false) {
				PopupController.instance.popupLabel.text = "The cart is missing a wheel.";
				PopupController.instance.EnablePopup();	
			} else if (Globals.instance.cat12WheelUsed && Globals.instance.cat12CartMoved == false) {
				// Moving needs the wheel fitted by an earlier click. Once cat12CartMoved is saved,
				// clicks match no branch.
				cartAnimation.SetBool("wheelmoving", true);
				moveSound.Play();
				Globals.instance.cat12CartMoved = true;
				ES2.Save(Globals.instance.cat12CartMoved, "catacombssave.sav?tag=cat12CartMoved");
			}
			
			
		}
	}



}

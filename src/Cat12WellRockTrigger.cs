/*
 * Runs the rock on the edge of the well in room 12 when Back.instance.scene is 7. The player first
 * ties the well rope to the rock, then pushes the rock in once the barrel end is also tied. Start
 * rebuilds the rock, barrel and rope visuals from the saved Globals flags. OnMouseDown reads the
 * inventory selection and the flags to choose an outcome, and saves every changed value through
 * ES2 under its own tag in catacombssave.sav. The push starts a timed Invoke chain and holds
 * Back.instance.transition true until UnlockTransition, which blocks other clicks in the meantime.
 */
using UnityEngine;

public class Cat12WellRockTrigger : MonoBehaviour {

	public GameObject wellropeGameObject;
	public GameObject ropelongGameObject;
	public GameObject rockGameObject;
	Animator rockAnimation;

	public GameObject barrelGameObject;
	Animator barrelAnimation;

	public GameObject cameraGameObject;
	public GameObject barrelRopeGameObject;

	/// <summary>
	/// The order of the AudioSource components on this object sets each sound: index 0 is the rope,
	/// 1 the drop and 2 the barrel. Start throws if the object has fewer than three.
	/// </summary>
	public AudioSource[] sounds;
	public AudioSource ropeSound;
	public AudioSource dropSound;
	public AudioSource barrelSound;

	// Use this for initialization
	void Start () {
		sounds = GetComponents<AudioSource>();
		ropeSound = sounds[0];
		dropSound = sounds[1];
		barrelSound = sounds[2];
		
		rockAnimation = rockGameObject.GetComponent<Animator>();
		barrelAnimation = barrelGameObject.GetComponent<Animator>();
		// Both animators get the saved push flag, so a reload after the push shows the moved
		// barrel and the pushed rock without replaying either.
		barrelAnimation.SetBool("barrelmoved", Globals.instance.cat12RockPushedinWell);
		rockAnimation.SetBool("rockpushed", Globals.instance.cat12RockPushedinWell);
		
		CheckWellRock ();
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	/// <summary>
	/// The tied rope shows only between tying and the push. After the push the rock is hidden.
	/// </summary>
	void CheckWellRock(){
		if (Globals.instance.cat12RopeUsedOnRock && !Globals.instance.cat12RockPushedinWell) {
			wellropeGameObject.SetActive(true);
		}
		
		if (Globals.instance.cat12RockPushedinWell) {
			rockGameObject.SetActive(false);
		}
	}
	
	void OnMouseDown(){
		if (!Back.instance.transition && Back.instance.scene == 7){
			
			// This branch ties the rope while holding the first end. It swaps "wellrope" for
			// "wellropeotherend" in the inventory. It sets cat12RopeUsedOnRock before the checks
			// below run, so those checks see the new value during this same click.
			if (Inventory.instance.wellropeSelected && !Inventory.instance.wellropeotherendSelected && !Globals.instance.cat12RopeUsedOnRock)
			{
				
				
				Inventory.instance.wellropeSelected = false;
				Inventory.instance.gameInventory.Remove("wellrope");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false); 
				
				Inventory.instance.wellropePosition = -1;
				ES2.Save(Inventory.instance.wellropePosition, "catacombssave.sav?tag=wellropePosition");
				
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false); 
				
				Globals.instance.cat12RopeUsedOnRock = true;
				ES2.Save(Globals.instance.cat12RopeUsedOnRock, "catacombssave.sav?tag=cat12RopeUsedOnRock");
				
				ropeSound.Play();
				wellropeGameObject.SetActive(true);
				
				Inventory.instance.gameInventory.Add("wellropeotherend");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				// Add appends the item, so IndexOf gives the last slot. For example, a list of 3
				// items puts the other end at 3.
				Inventory.instance.wellropeotherendPosition = Inventory.instance.gameInventory.IndexOf("wellropeotherend");
				ES2.Save(Inventory.instance.wellropeotherendPosition, "catacombssave.sav?tag=wellropeotherendPosition");
				
				Inventory.instance.wellropeotherendRemove = true;
				ES2.Save(Inventory.instance.wellropeotherendRemove, "catacombssave.sav?tag=wellropeotherendRemove");
				
				Inventory.instance.InventoryCheck();
				
				
			}

			// Holding the other end instead also ties the rope and shows the long rope, but it
			// adds no new item.
			if (!Inventory.instance.wellropeSelected && Inventory.instance.wellropeotherendSelected && !Globals.instance.cat12RopeUsedOnRock)
				{
				ropeSound.Play();
				Inventory.instance.wellropeotherendSelected = false;
				Inventory.instance.gameInventory.Remove("wellropeotherend");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false); 
				
				Inventory.instance.wellropeotherendPosition = -1;
				ES2.Save(Inventory.instance.wellropeotherendPosition, "catacombssave.sav?tag=wellropeotherendPosition");
				
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false); 
				
				Globals.instance.cat12RopeUsedOnRock = true;
				ES2.Save(Globals.instance.cat12RopeUsedOnRock, "catacombssave.sav?tag=cat12RopeUsedOnRock");
				
				wellropeGameObject.SetActive(true);
				ropelongGameObject.SetActive(true);

			} else if (!Inventory.instance.wellropeSelected && !Inventory.instance.wellropeotherendSelected && !Globals.instance.cat12RopeUsedOnRock)
				{
				PopupController.instance.popupLabel.text = "A large rock sits on the edge of the well.";
				PopupController.instance.EnablePopup();
			} else if (Globals.instance.cat12RopeUsedOnRock && Globals.instance.cat12RopeUsedOnBarrel && !Globals.instance.cat12RockPushedinWell)
				{
				
				dropSound.Play();
				rockAnimation.SetBool("rockpushing", true);
				
				// The lock is cleared only in UnlockTransition, 7 s after this click.
				Back.instance.transition = true;
				
				Globals.instance.cat12RockPushedinWell = true;
				ES2.Save(Globals.instance.cat12RockPushedinWell, "catacombssave.sav?tag=cat12RockPushedinWell");
				
				
				// Invoke finds methods by their string name, so renaming RotateToBarrel or the
				// methods it chains to stops the sequence without any error.
				Invoke("RotateToBarrel", 2);
				
			}
			
			
		}
	}

	void RotateToBarrel(){
		// Enabling the camera's Animator plays its move toward the barrel. UnlockTransition
		// disables it again.
		cameraGameObject.GetComponent<Animator>().enabled = true;
		Invoke("StartBarrelAnimation", 1.3f);
		// Times count from this call: the barrel starts at 1.3 s and the lock ends at 5 s, which
		// is 3.3 s and 7 s after the click.
		Invoke("UnlockTransition", 5);
	}

	void UnlockTransition(){
		cameraGameObject.GetComponent<Animator>().enabled = false;
		Back.instance.transition = false;
	}
	
	void StartBarrelAnimation(){
		barrelSound.Play();
		// The barrel rope is hidden 3 s into the barrel animation, which is 6.3 s after the click.
		Invoke("TurnOffRope", 3);
		barrelAnimation.SetBool("barrelmoving", true);
	}

	void TurnOffRope(){
		barrelRopeGameObject.SetActive(false);
	}
}

/*
 * Runs the tomb door area in views 4 and 5: walking up to the door, collecting arrow items,
 * blowing the door open with a flaming arrow, and then leaving for the "cattomb" level.
 * OnMouseDown chooses a branch from the current view, the selected inventory item, and the saved
 * flags cat12RockPushedinWell and cat12TombDoorDestroyed. The explosion is a chain of Invoke
 * timers: bow sound at 1.2 s, explosion at 1.7 s, bow and barrel hidden at 2 s, and explosion and
 * rocks hidden 3 s after the explosion starts. Start caches two sounds and two Animators, then
 * hides anything already used up in saved progress.
 */
using UnityEngine;

public class Cat12TombDoorNav : MonoBehaviour {

	bool playedOnce;
	
	public GameObject PathObject;

	/// <summary>
	/// A second path, played only when leaving through the destroyed door.
	/// </summary>
	public GameObject PathObjectExit;

	public GameObject arrowObject;

	public GameObject flamebowGameObject;
	private Animator flamebowAnimation;

	public GameObject explosionGameObject;

	public GameObject barrelGameObject;

	public GameObject rocksGameObject;
	private Animator rocksAnimation;

	/// <summary>
	/// Filled in Start from this object's AudioSource components: index 0 is the bow sound and
	/// index 1 the explosion.
	/// </summary>
	public AudioSource[] sounds;

	public AudioSource bowSound;

	public AudioSource explosionSound;

	// Use this for initialization
	void Start () {
	
		sounds = GetComponents<AudioSource>();
		bowSound = sounds[0];
		explosionSound = sounds[1];

		flamebowAnimation = flamebowGameObject.GetComponent<Animator>();
		rocksAnimation = rocksGameObject.GetComponent<Animator>();

		CheckArrow();
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Either collected flag hides the arrow object. A destroyed door also hides the explosion,
	/// barrel and rocks, so a reload shows the scene after the blast.
	/// </summary>
	void CheckArrow() {

		if (Inventory.instance.arrowbarrelRemove) {
			arrowObject.SetActive(false);
		}

		if (Inventory.instance.bowandarrowRemove) {
			arrowObject.SetActive(false);
		}

		if (Globals.instance.cat12TombDoorDestroyed) {
			explosionGameObject.SetActive(false);
			barrelGameObject.SetActive(false);
			rocksGameObject.SetActive(false);
		}
	}

	void OnMouseDown() {
		
		// Every branch needs no transition in progress. The view is checked inside each branch.
		if (Back.instance.transition == false) { 
			// Walking to view 5 only happens with neither bow item selected and the door intact.
			// With a bow selected in view 4, the click tries to shoot instead.
			if(Back.instance.scene == 4 && Inventory.instance.bowflamearrowSelected == false && Inventory.instance.bowandarrowSelected == false && Globals.instance.cat12TombDoorDestroyed == false) {
				
				if (playedOnce == false) { 
					PathObject.SendMessage("Play");
					Back.instance.scene = 5;
					playedOnce = true;
					
				} else if (playedOnce) {
					
					PathObject.SendMessage("Reverse");
					PathObject.SendMessage("Play");
					Back.instance.scene = 5;
					
				}
			} else if (Back.instance.scene == 4 && Inventory.instance.bowflamearrowSelected && Globals.instance.cat12RockPushedinWell) {

				// Flaming arrow with the rock already in the well: the item is used up and the
				// door is saved as destroyed before the animation starts.
				Inventory.instance.bowflamearrowSelected = false;
				Inventory.instance.gameInventory.Remove("bowflamearrow");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				
				Inventory.instance.bowflamearrowPosition = -1;
				ES2.Save(Inventory.instance.bowflamearrowPosition, "catacombssave.sav?tag=bowflamearrowPosition");
				
				Inventory.instance.InventoryCheck();
				
				PopupController.instance.popupLabelGameObject.SetActive(false);

				Globals.instance.cat12TombDoorDestroyed = true;
				ES2.Save(Globals.instance.cat12TombDoorDestroyed, "catacombssave.sav?tag=cat12TombDoorDestroyed");

				flamebowGameObject.SetActive(true);
				flamebowAnimation.SetBool("firebow", true);

				// Counted from this click, the bow sound plays at 1.2 s, the explosion at 1.7 s,
				// and the bow hides at 2 s.
				Invoke("PlayBowSound", 1.2f);
				Invoke("TurnOffBow", 2);

				Invoke("StartExplosion", 1.7f);

			} else if (Back.instance.scene == 4 && Inventory.instance.bowandarrowSelected && Globals.instance.cat12RockPushedinWell) {
				// The plain bow and arrow only gives this message and stays in the inventory.
				PopupController.instance.popupLabel.text = "You shoot the barrel but nothing happens.";
				PopupController.instance.EnablePopup();
			} else if (Back.instance.scene == 4 && Globals.instance.cat12TombDoorDestroyed) {

				// After the door is gone, clicking plays the exit path and switches level 0.6 s
				// later.
				PathObjectExit.SendMessage("Play");

				Invoke("ChangeScene", 0.6f);


			} else if (Back.instance.scene == 5) {
				
				// The first pickup in view 5, with neither arrowbarrel nor bowbarrel collected,
				// adds "arrowbarrel".
				if (Inventory.instance.arrowbarrelRemove == false && Inventory.instance.bowbarrelRemove == false) {
					
					Inventory.instance.pickupSound.Play();
					
					Inventory.instance.gameInventory.Add("arrowbarrel");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					
					Inventory.instance.arrowbarrelPosition = Inventory.instance.gameInventory.IndexOf("arrowbarrel");
					ES2.Save(Inventory.instance.arrowbarrelPosition, "catacombssave.sav?tag=arrowbarrelPosition");
					
					Inventory.instance.arrowbarrelRemove = true;
					ES2.Save(Inventory.instance.arrowbarrelRemove, "catacombssave.sav?tag=arrowbarrelRemove");
					
					Inventory.instance.InventoryCheck();
					
					arrowObject.SetActive(false);
				
				} else if (Inventory.instance.arrowbarrelRemove == false && Inventory.instance.bowbarrelRemove && Inventory.instance.bowandarrowRemove == false) {
				
				
					// If bowbarrel is already held but arrowbarrel is not, the pickup gives
					// "bowandarrow" and removes "bowbarrel" from the inventory.
					Inventory.instance.pickupSound.Play();
					
					Inventory.instance.gameInventory.Add("bowandarrow");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					
					Inventory.instance.bowandarrowPosition = Inventory.instance.gameInventory.IndexOf("bowandarrow");
					ES2.Save(Inventory.instance.bowandarrowPosition, "catacombssave.sav?tag=bowandarrowPosition");
					
					Inventory.instance.bowandarrowRemove = true;
					ES2.Save(Inventory.instance.bowandarrowRemove, "catacombssave.sav?tag=bowandarrowRemove");
					
					Inventory.instance.InventoryCheck();


					
					// Marks arrowbarrel as collected, so later clicks here fall through to the
					// blocked-door popup.
					Inventory.instance.arrowbarrelRemove = true;
					ES2.Save(Inventory.instance.arrowbarrelRemove, "catacombssave.sav?tag=arrowbarrelRemove");

					Inventory.instance.bowbarrelSelected = false;
					Inventory.instance.gameInventory.Remove("bowbarrel");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");

					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);

					Inventory.instance.bowbarrelPosition = -1;
					ES2.Save(Inventory.instance.bowbarrelPosition, "catacombssave.sav?tag=bowbarrelPosition");

					Inventory.instance.InventoryCheck();

					PopupController.instance.popupLabelGameObject.SetActive(false);

					arrowObject.SetActive(false);

				} else if (Inventory.instance.arrowbarrelRemove && Globals.instance.cat12TombDoorDestroyed == false) {
					// Reached once the arrow is collected and the door still stands.
					PopupController.instance.popupLabel.text = "Large stones are blocking the door.";
					PopupController.instance.EnablePopup();
				}
				
				
			}
		}
	}

	/// <summary>
	/// Runs 1.2 s after the shot.
	/// </summary>
	void PlayBowSound() {
		bowSound.Play();
	}

	/// <summary>
	/// Runs 2 s after the shot. It hides the bow animation object and the barrel, after the
	/// explosion began at 1.7 s.
	/// </summary>
	void TurnOffBow() {

		flamebowGameObject.SetActive(false);
		barrelGameObject.SetActive(false);
	}

	/// <summary>
	/// Runs 1.7 s after the shot. It shows the blast, starts the rocks' "exploderocks" animation,
	/// and schedules cleanup 3 s later, which is 4.7 s after the click.
	/// </summary>
	void StartExplosion() {

		explosionGameObject.SetActive(true);

		rocksAnimation.SetBool("exploderocks", true);
		Invoke("TurnOffExplosion", 3);

		explosionSound.Play();
	}

	/// <summary>
	/// Hides both objects, matching what CheckArrow hides on load once the door is destroyed.
	/// </summary>
	void TurnOffExplosion() {
		
		explosionGameObject.SetActive(false);
		rocksGameObject.SetActive(false);
	}

	/// <summary>
	/// Resets the shared view index to 0, then sets FadeScreen's target level to "cattomb" and
	/// starts the fade.
	/// </summary>
	void ChangeScene() {

		Back.instance.scene = 0;
		FadeScreen.instance.fadeLevel = "cattomb";
		FadeScreen.instance.StartFade();

	}
	
}

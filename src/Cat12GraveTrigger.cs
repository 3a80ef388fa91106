/*
 * Runs the coffin in view 2: pouring the filled dirt bucket opens the coffin, and a later click
 * takes the wheel from inside. Start assigns the two AudioSources by component order, sets the
 * coffin Animator from the saved cat12BucketFilledUsed flag, and hides the wheel if it was taken
 * before. Pouring starts a bucket effect. Its splash appears at 0.5 s, and its cleanup at 2 s
 * plays the opening animation and sound.
 */
using UnityEngine;

public class Cat12GraveTrigger : MonoBehaviour {

	public GameObject bucketUse;

	public GameObject bucketdirt;

	public GameObject bucketdirtspalsh;

	public GameObject wheelGameObject;

	public GameObject coffinGameObject;
	private Animator coffinAnimation;

	/// <summary>
	/// Filled in Start from this object's components, in component order.
	/// </summary>
	public AudioSource[] sounds;

	public AudioSource dirtSound;

	public AudioSource openSound;

	// Use this for initialization
	void Start () {

		// Needs at least two AudioSource components here: the first is the dirt sound and the
		// second the opening sound.
		sounds = GetComponents<AudioSource>();
		dirtSound = sounds[0];
		openSound = sounds[1];

		coffinAnimation = coffinGameObject.GetComponent<Animator>();

		// Loading after the bucket has been used shows the coffin already open.
		coffinAnimation.SetBool("coffinopened", Globals.instance.cat12BucketFilledUsed);

		CheckWheel();
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void CheckWheel() {

		if (Inventory.instance.wheelRemove) {
			wheelGameObject.SetActive(false);
		}


	}

	void OnMouseDown() {
		
		if(Back.instance.transition == false && Back.instance.scene == 2) {
			
			if (Inventory.instance.bucketdirtfilledSelected) {
				Inventory.instance.bucketdirtfilledSelected = false;
				Inventory.instance.gameInventory.Remove("bucketdirtfilled");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				
				Inventory.instance.bucketdirtfilledPosition = -1;
				ES2.Save(Inventory.instance.bucketdirtfilledPosition, "catacombssave.sav?tag=bucketdirtfilledPosition");
				
				Inventory.instance.InventoryCheck();
				
				// The flag is saved before the timed effect runs, so leaving the scene early still
				// keeps the coffin open.
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				Globals.instance.cat12BucketFilledUsed = true;
				ES2.Save(Globals.instance.cat12BucketFilledUsed, "catacombssave.sav?tag=cat12BucketFilledUsed");

				bucketUse.SetActive(true);
				bucketdirt.SetActive(true);

				dirtSound.Play();

				Invoke("TurnBucketOff", 2);
				Invoke("StartDirtSplash", 0.5f);



			
			} else if (Inventory.instance.bucketdirtfilledSelected == false && Globals.instance.cat12BucketFilledUsed == false){
				// Shown only while the coffin is still closed and the filled bucket is not
				// selected.
				PopupController.instance.popupLabel.text = "An exposed coffin. It won't open.";
				PopupController.instance.EnablePopup();	
			} else if (Globals.instance.cat12BucketFilledUsed && Inventory.instance.wheelRemove == false) {

				// The coffin is open and the wheel has not been taken yet. Once wheelRemove is
				// saved, clicks match no branch.
				Inventory.instance.pickupSound.Play();

				Inventory.instance.gameInventory.Add("wheel");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				// The wheel's slot is its index after Add, which InventoryCheck reads.
				Inventory.instance.wheelPosition = Inventory.instance.gameInventory.IndexOf("wheel");
				ES2.Save(Inventory.instance.wheelPosition, "catacombssave.sav?tag=wheelPosition");
				
				Inventory.instance.wheelRemove = true;
				ES2.Save(Inventory.instance.wheelRemove, "catacombssave.sav?tag=wheelRemove");
				
				Inventory.instance.InventoryCheck();

				wheelGameObject.SetActive(false);

			}

		
		}
	}

	/// <summary>
	/// Runs 0.5 s after the pour.
	/// </summary>
	void StartDirtSplash() {
		bucketdirtspalsh.SetActive(true);
	}

	/// <summary>
	/// Runs 2 s after the pour. It hides all three bucket objects and then starts the
	/// "coffinopening" animation with its sound.
	/// </summary>
	void TurnBucketOff() {

		bucketdirt.SetActive(false);

		bucketdirtspalsh.SetActive(false);

		bucketUse.SetActive(false);

		coffinAnimation.SetBool("coffinopening", true);

		openSound.Play();
	}
	
}

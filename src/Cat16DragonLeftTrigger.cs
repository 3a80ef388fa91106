using UnityEngine;

/// <summary>
/// Lights the left candles; the arrow appears once both sides are lit.
/// </summary>
public class Cat16DragonLeftTrigger : MonoBehaviour {
	
	// Declare animation GameObjects
	public GameObject leftCandleAnimGameObject;
	public GameObject CandleLeftGameObject;
	public GameObject candle1GameObject;
	public GameObject candle2GameObject;
	public GameObject candle3GameObject;

	public GameObject arrowRevealGameObject;
	public GameObject arrowParticleGameObject;

	// Use this for initialization
	void Start () {
	
		// Check if candles have been lit
		CheckCandles ();

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Restores lit candles on load, and shows the arrow when both sides are lit and arrows2Remove
	/// is false.
	/// </summary>
	void CheckCandles () {

		// Check if candle on left side has been used
		if(Globals.instance.cat16LeftCandleLit == true) {
			candle1GameObject.SetActive(true);
			candle2GameObject.SetActive(true);
			candle3GameObject.SetActive(true);
		}

		// Check if both candles have been lit and we don't have arrows
		if(Globals.instance.cat16LeftCandleLit == true && Globals.instance.cat16RightCandleLit == true && Inventory.instance.arrows2Remove == false) {
			// Only the revealed arrow is shown here, not the particles, which play only at reveal
			// time.
			arrowRevealGameObject.SetActive(true);
		}

	}

	// Activate using the candle
	void OnMouseDown () {
		
		// Check that we are not fading into scene
		if(Back.instance.transition == false) { 
			
			// Check if player is using candle on this object
			if(Inventory.instance.candleSelected == true) {

				// Check if candle on right side has been used
				if(Globals.instance.cat16RightCandleLit == true) {

					// Delete the candle from our inventory
					Inventory.instance.gameInventory.Remove("candle");
					// The candle is used up only by the second side lit; the first side keeps it
					// in the inventory.
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					
					// Clear our inventory position
					Inventory.instance.candlePosition = -1;
					ES2.Save(Inventory.instance.candlePosition, "catacombssave.sav?tag=candlePosition");
					
					// Check our inventory
					Inventory.instance.InventoryCheck();

					// Invoke Arrow Reveal
					Invoke ("RevealArrow", 4f);

				}
				
				// Hide label and selection
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				
				// Deselect inventory
				Inventory.instance.candleSelected = false;
				
				// Hide popup
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				// Set as Lit
				Globals.instance.cat16LeftCandleLit = true;
				// This side's flag is set after the other side's check, so lighting the same side
				// twice never counts as both.
				ES2.Save(Globals.instance.cat16LeftCandleLit, "catacombssave.sav?tag=cat16LeftCandleLit");
				
				// Play animations
				leftCandleAnimGameObject.SetActive(true);

				// The lighting animation object is hidden after 4 seconds.
				Invoke ("StopLeftCandle", 4f);
				
			} else if(Inventory.instance.candleSelected == false && Globals.instance.cat16LeftCandleLit == false) {
				
				// Tell popup a label
				PopupController.instance.popupLabel.text = "Unlit candles. It looks like they've been used before.";
				PopupController.instance.EnablePopup();
			}
		}
	}

	// Reveal the arrow
	void RevealArrow () {

		// Play Woosh
		GetComponent<AudioSource>().Play();

		// Allow Arrow Pickup
		Globals.instance.cat16CanTakeArrow = true;
		ES2.Save(Globals.instance.cat16CanTakeArrow, "catacombssave.sav?tag=cat16CanTakeArrow");

		// Show Arrow
		arrowRevealGameObject.SetActive(true);
		arrowParticleGameObject.SetActive(true);

	}

	void StopLeftCandle () {
		CandleLeftGameObject.SetActive(false);
	}
}

using UnityEngine;

/// <summary>
/// Lights the right candles; same rules as the left side with the roles swapped.
/// </summary>
public class Cat16DragonRightTrigger : MonoBehaviour {
	
	// Declare animation GameObjects
	public GameObject rightCandleAnimGameObject;
	public GameObject CandleRightGameObject;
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
	/// Unlike the left side, this never shows the arrow on load; the left trigger handles that.
	/// </summary>
	void CheckCandles () {
		
		// Check if candle on right side has been used
		if(Globals.instance.cat16RightCandleLit == true) {
			candle1GameObject.SetActive(true);
			candle2GameObject.SetActive(true);
			candle3GameObject.SetActive(true);
		}
		
	}
	
	// Activate using the candle
	void OnMouseDown () {
		
		// Check that we are not fading into scene
		if(Back.instance.transition == false) { 
			
			// Check if player is using candle on this object
			if(Inventory.instance.candleSelected == true) {
				
				// Check if candle on left side has been used
				if(Globals.instance.cat16LeftCandleLit == true) {
					
					// Delete the candle from our inventory
					Inventory.instance.gameInventory.Remove("candle");
					// The candle is used up only by the second side lit; the first side keeps it.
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
				Globals.instance.cat16RightCandleLit = true;
				// Set after checking the left side, so one side alone never reveals the arrow.
				ES2.Save(Globals.instance.cat16RightCandleLit, "catacombssave.sav?tag=cat16RightCandleLit");
				
				// Play animations
				rightCandleAnimGameObject.SetActive(true);
				
				// The lighting animation object is hidden after 4 seconds.
				Invoke ("StopRightCandle", 4f);
				
			} else if(Inventory.instance.candleSelected == false && Globals.instance.cat16RightCandleLit == false) {
				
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
	
	void StopRightCandle () {
		CandleRightGameObject.SetActive(false);
	}
}

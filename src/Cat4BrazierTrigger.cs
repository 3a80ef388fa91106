/*
 * Runs the brazier puzzle: pouring the selected water bucket on it puts the fire out, and after
 * that a click picks up the coin inside. Each change is written to the save file under its own
 * tag. Start reads the saved flags back, so the fire, the soaked brazier and the coin appear as
 * they were left.
 */
using UnityEngine;

public class Cat4BrazierTrigger : MonoBehaviour {

    public GameObject bucketwaterGameObject;
    public GameObject braziersoakedGameObject;
    public GameObject brazierfireGameObject;
    public GameObject coinGameObject;

    void Start () {
		CheckIfBrazierSoaked();
	}
    
    void Update () {

    }

    /// <summary>
    /// Restores the scene from saved progress; the fire check and the coin check are independent of
    /// each other and both run on every load.
    /// </summary>
    void CheckIfBrazierSoaked() {
    	if (Globals.instance.cat4WaterBucketUsed) {
    		brazierfireGameObject.SetActive(false);
    		braziersoakedGameObject.SetActive(true);
    	}
    	if (Inventory.instance.coinRemove) {
    		coinGameObject.SetActive(false);
    	}
    	
    }

	/// <summary>
	/// Branch order matters: a selected bucket always wins, the hint shows only while the bucket is
	/// unused, and the coin can be taken only after soaking and only once, since coinRemove is then
	/// set and saved.
	/// </summary>
	void OnMouseDown () {
		if (!Back.instance.transition) {
			if (Inventory.instance.waterbucketSelected) {
				Inventory.instance.waterbucketSelected = false;		
				Inventory.instance.gameInventory.Remove("waterbucket");		
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);				
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.waterbucketPosition = -1;
				ES2.Save(Inventory.instance.waterbucketPosition, "catacombssave.sav?tag=waterbucketPosition");
				Inventory.instance.InventoryCheck();	
				PopupController.instance.popupLabelGameObject.SetActive(false);
				Globals.instance.cat4WaterBucketUsed = true;
				ES2.Save(Globals.instance.cat4WaterBucketUsed, "catacombssave.sav?tag=cat4WaterBucketUsed");
				bucketwaterGameObject.SetActive(true);
				GetComponent<AudioSource>().Play();
				// The water effect stays visible for three seconds before TurnOffBucket swaps in
				// the soaked brazier.
				Invoke ("TurnOffBucket", 3f);
			} else if (!Inventory.instance.waterbucketSelected && !Globals.instance.cat4WaterBucketUsed) {
				PopupController.instance.popupLabel.text = "A shiny coin sits inside the fire.";
				PopupController.instance.EnablePopup();
			} else if (!Inventory.instance.coinRemove && Globals.instance.cat4WaterBucketUsed) {
				Inventory.instance.pickupSound.Play();			
				Inventory.instance.gameInventory.Add("coin");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				// The stored position is the coin's index after Add; for example, it is 2 if two
				// other items were already held.
				Inventory.instance.coinPosition = Inventory.instance.gameInventory.IndexOf("coin");
				ES2.Save(Inventory.instance.coinPosition, "catacombssave.sav?tag=coinPosition");
				Inventory.instance.coinRemove = true;
				ES2.Save(Inventory.instance.coinRemove, "catacombssave.sav?tag=coinRemove");							
				Inventory.instance.InventoryCheck();
				coinGameObject.SetActive(false);
			}
		}
	}

	void TurnOffBucket () {
		bucketwaterGameObject.SetActive(false);
		brazierfireGameObject.SetActive(false);
    	braziersoakedGameObject.SetActive(true);
	}

	
}

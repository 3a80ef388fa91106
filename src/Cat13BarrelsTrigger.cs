/*
 * Runs the barrels in view 2 of room 13. This puzzle opens only after the log in view 3 has
 * smashed the barrels. CheckBarrels rebuilds the props from the saved flags on Start and after
 * each step. OnMouseDown goes through a chain of conditions: take the bottles, sweep the sand with
 * the broom, scoop it with the goblet, or show a description popup. Each change is saved through
 * ES2, and the delayed effects run through Invoke by method name.
 */
using UnityEngine;

public class Cat13BarrelsTrigger : MonoBehaviour {

	public GameObject BarrelsGameObject;
	public GameObject BrokenBarrelsGameObject;
	public GameObject sandSpreadOutGameObject;
	public GameObject sandCollectedGameObject;
	public GameObject bottles4GameObject;

	public GameObject broomGameObject;
	public GameObject gobletGameObject;

	/// <summary>
	/// The order of the AudioSource components sets each sound: index 0 sweeps and index 1 digs.
	/// </summary>
	public AudioSource[] sounds;
	public AudioSource sweepSound;
	public AudioSource digSound;

	// Use this for initialization
	void Start () {
		sounds = GetComponents<AudioSource>();
		sweepSound = sounds[0];
		digSound = sounds[1];

		CheckBarrels();
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	/// <summary>
	/// CheckBarrels only turns objects on or off, so calling it again is harmless. The goblet check
	/// comes after the broom check, so the swept pile stays hidden once the goblet has been used,
	/// even though the broom check has just turned it on.
	/// </summary>
	void CheckBarrels(){
		if (Globals.instance.cat13LogPushed) {

			BrokenBarrelsGameObject.SetActive(true);
			BarrelsGameObject.SetActive(false);

		}


		if (Globals.instance.cat13BroomUsed) {
			sandSpreadOutGameObject.SetActive(false);
			sandCollectedGameObject.SetActive(true);
		}
		
		if(Inventory.instance.bottles4Remove){
			bottles4GameObject.SetActive(false);
		}

		if(Globals.instance.cat13GobletUsed){
			sandCollectedGameObject.SetActive(false);
		}
	}
	
	void OnMouseDown(){
		if (!Back.instance.transition && Back.instance.scene == 2) {

			//Add bottles
			if (Globals.instance.cat13LogPushed && !Inventory.instance.bottles4Remove) {
				
				Inventory.instance.pickupSound.Play();
			
				// Only the first bottle pickup adds a "bottles1" item. Later pickups just raise
				// the count; for example, a count of 2 becomes 3 with no new inventory entry. A
				// count of 8 or more matches no branch and stays the same.
				if(Inventory.instance.bottlesNumber == 0){
					
					Inventory.instance.bottlesNumber = 1;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
					Inventory.instance.gameInventory.Add("bottles1");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					
					Inventory.instance.bottles1Position = Inventory.instance.gameInventory.IndexOf("bottles1");
					ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
					
					Inventory.instance.InventoryCheck();
				} else if(Inventory.instance.bottlesNumber == 1){
					
					Inventory.instance.bottlesNumber = 2;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
				} else if(Inventory.instance.bottlesNumber == 2){
					
					Inventory.instance.bottlesNumber = 3;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
				} else if(Inventory.instance.bottlesNumber == 3){
					
					Inventory.instance.bottlesNumber = 4;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
				} else if(Inventory.instance.bottlesNumber == 4){
					
					Inventory.instance.bottlesNumber = 5;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
				} else if(Inventory.instance.bottlesNumber == 5){
					
					Inventory.instance.bottlesNumber = 6;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
				} else if(Inventory.instance.bottlesNumber == 6){
					
					Inventory.instance.bottlesNumber = 7;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
				} else if(Inventory.instance.bottlesNumber == 7){
					
					Inventory.instance.bottlesNumber = 8;
					ES2.Save(Inventory.instance.bottlesNumber,"catacombssave.sav?tag=bottlesNumber");
					
				} 

				// This flag is set whatever the count was. It hides the bottle prop and keeps this
				// branch from running again.
				Inventory.instance.bottles4Remove = true;
				ES2.Save(Inventory.instance.bottles4Remove, "catacombssave.sav?tag=bottles4Remove");
				
				CheckBarrels();
				
			} else if (Globals.instance.cat13LogPushed && Inventory.instance.bottles4Remove && !Globals.instance.cat13BroomUsed && Inventory.instance.broomSelected){
					
					Inventory.instance.broomSelected = false;
					Inventory.instance.gameInventory.Remove("broom");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false); 
					
					Inventory.instance.broomPosition = -1;
					ES2.Save(Inventory.instance.broomPosition, "catacombssave.sav?tag=broomPosition");
					
					Inventory.instance.InventoryCheck();
					PopupController.instance.popupLabelGameObject.SetActive(false); 
					
					Globals.instance.cat13BroomUsed = true;
					ES2.Save(Globals.instance.cat13BroomUsed, "catacombssave.sav?tag=cat13BroomUsed");
					
					sweepSound.Play();
				
				// The sweep sound plays now and again 1 s later, so the sweep is heard twice.
				Invoke("PlaySweepSound", 1);
				
					broomGameObject.SetActive(true);
					// The broom prop shows for 2 s. Then TurnOffBroom hides it, and CheckBarrels
					// swaps the spread sand for the swept pile.
					Invoke("TurnOffBroom", 2);

				} else if (Globals.instance.cat13LogPushed && Globals.instance.cat13BroomUsed && !Inventory.instance.gobletSelected && !Globals.instance.cat13GobletUsed){
					
					PopupController.instance.popupLabel.text = "The sand has been swept into a neat pile.";
					PopupController.instance.EnablePopup();

				} else if(Globals.instance.cat13LogPushed && Inventory.instance.bottles4Remove && !Globals.instance.cat13BroomUsed && !Inventory.instance.broomSelected){
						
						PopupController.instance.popupLabel.text = "Sand is spread out all over the floor.";
						PopupController.instance.EnablePopup();
				
				} else if (!Globals.instance.cat13LogPushed){
					
					PopupController.instance.popupLabel.text = "Large barrels. You can't seem to open them.";
					PopupController.instance.EnablePopup();
				
				} else if (Globals.instance.cat13LogPushed && Globals.instance.cat13BroomUsed && Inventory.instance.gobletSelected){
				
					Inventory.instance.gobletSelected = false;
					Inventory.instance.gameInventory.Remove("goblet");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false); 
					
					Inventory.instance.gobletPosition = -1;
					ES2.Save(Inventory.instance.gobletPosition, "catacombssave.sav?tag=gobletPosition");
					
					Inventory.instance.InventoryCheck();
					PopupController.instance.popupLabelGameObject.SetActive(false); 
					
					Globals.instance.cat13GobletUsed = true;
					ES2.Save(Globals.instance.cat13GobletUsed, "catacombssave.sav?tag=cat13GobletUsed");

					Invoke("PlayDigSound", 1);
				

					Inventory.instance.gameInventory.Add("gobletsand");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					
					// "gobletsand" is appended, so its position is the last index of the list.
					Inventory.instance.gobletsandPosition = Inventory.instance.gameInventory.IndexOf("gobletsand");
					ES2.Save(Inventory.instance.gobletsandPosition, "catacombssave.sav?tag=gobletsandPosition");
					
					Inventory.instance.gobletsandRemove = true;
					ES2.Save(Inventory.instance.gobletsandRemove, "catacombssave.sav?tag=gobletsandRemove");
					
					Inventory.instance.InventoryCheck();
						
					gobletGameObject.SetActive(true);
					// After 2 s, TurnOffGoblet plays the pickup sound, hides the goblet prop and
					// calls CheckBarrels, which hides the pile.
					Invoke("TurnOffGoblet", 2);					
				
				}
			}
		
	}

	void PlayDigSound () {
		digSound.Play ();
	}

	void PlaySweepSound () {
		sweepSound.Play ();
	}

	void TurnOffBroom(){
		broomGameObject.SetActive(false);
		CheckBarrels();
	}

	void TurnOffGoblet(){
		Inventory.instance.pickupSound.Play();
		gobletGameObject.SetActive(false);
		CheckBarrels();
	}

}

/*
 * Handles the wall in the hall view (scene 3). Using the ladder item places the ladder and saves
 * cat2LadderPlaced. Once the ladder is placed, a click plays the climb path, plays the climb sound
 * after 0.3 s, and at 0.5 s resets scene to 0 and fades into the catacombs3 level. Start hides the
 * ladder and shows it again only if the saved flag is set.
 */
using UnityEngine;

public class Cat2HallNav : MonoBehaviour {
	
	public GameObject PathObject;
	
	public GameObject LadderObject;
	
	public AudioSource[] sounds;
	public AudioSource placeSound;
	public AudioSource climbSound;
	
	void Awake () {
		
	}

	void Start () {
		// The first AudioSource is the placing sound and the second is the climb sound.
		sounds = GetComponents<AudioSource>();
		placeSound = sounds[0];
		climbSound = sounds[1];
		
		LadderObject.SetActive(false);
		CheckLadder();
	}

	void Update () {
	
	}
	
	void CheckLadder(){
		if(Globals.instance.cat2LadderPlaced){
			LadderObject.SetActive(true);
		}
	}
	
	void OnMouseDown(){
		if(!Back.instance.transition && (Back.instance.scene == 3)){	
			if(!Globals.instance.cat2LadderPlaced && Inventory.instance.ladderSelected){
				Inventory.instance.ladderSelected = false;
				Inventory.instance.gameInventory.Remove("ladder");
				
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory"); 
				
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.ladderPosition = -1;
				
				ES2.Save(Inventory.instance.ladderPosition, "catacombssave.sav?tag=ladderPosition");
				Inventory.instance.InventoryCheck();
				
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				Globals.instance.cat2LadderPlaced = true;
				ES2.Save(Globals.instance.cat2LadderPlaced, "catacombssave.sav?tag=cat2LadderPlaced");
				
				LadderObject.SetActive(true);
				placeSound.Play();
			}
			
			else if(!Globals.instance.cat2LadderPlaced && !Inventory.instance.ladderSelected){
				PopupController.instance.popupLabel.text = "A large wall blocks your path.";
				PopupController.instance.EnablePopup();
			}
			
			else if(Globals.instance.cat2LadderPlaced){
				Invoke("PlayClimbSound", 0.3f);
				PathObject.SendMessage("Play");
				Invoke("ChangeScene", 0.5f);
			}
		}
	}
	
	void PlayClimbSound(){
		climbSound.Play();
	}
	
	void ChangeScene(){
		// The scene is reset to the main view before the fade, because the next room's navigation
		// scripts act only from scene 0.
		Back.instance.scene = 0;
	 	FadeScreen.instance.fadeLevel = "catacombs3";
	 	FadeScreen.instance.StartFade();
	}
}

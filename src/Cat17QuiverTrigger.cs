/*
 * Runs the wall quiver puzzle: each click with the arrows item selected moves one arrow from the
 * inventory into the quiver, saves both counts and shows one more arrow object. Start restores the
 * scene from Globals: it shows as many arrows as cat17ArrowsPlaced and puts the chest Animator
 * into its opened state when cat17QuiverFilled is set. The chest opens only from the branch that
 * spends the last inventory arrow, and only when the placed count has then reached 4. Progress
 * lives in the shared Globals and Inventory singletons and is written with ES2 to tagged entries
 * of one save file.
 */
using UnityEngine;

public class Cat17QuiverTrigger : MonoBehaviour {

	public GameObject Arrow1GameObject;
	public GameObject Arrow2GameObject;
	public GameObject Arrow3GameObject;
	public GameObject Arrow4GameObject;
	
	public GameObject chestGameObject;
	private Animator chestAnimation;
	
	public AudioSource[] sounds;
	public AudioSource arrowSound;
	public AudioSource chestSound;
	
	void Start () {
		// The first AudioSource on this GameObject is the arrow sound and the second is the chest
		// sound, so at least two must be attached or the indexing throws.
		sounds = GetComponents<AudioSource>();
		arrowSound = sounds[0];
		chestSound = sounds[1];
		
		CheckQuiver();
		
		chestAnimation = chestGameObject.GetComponent<Animator>();
		// A returning player sees the chest already open because "chestopened" mirrors the saved
		// flag; a fresh completion drives the separate "openchest" parameter instead.
		chestAnimation.SetBool("chestopened", Globals.instance.cat17QuiverFilled);
	}

	void Update () {
	
	}
	
	/// <summary>
	/// Shows the first N arrow objects for N = cat17ArrowsPlaced; for example, 3 activates arrows 1
	/// to 3. A value of 0 or above 4 shows none, and nothing is ever hidden here.
	/// </summary>
	void CheckQuiver(){
		if(Globals.instance.cat17ArrowsPlaced == 1){
			Arrow1GameObject.SetActive(true);
		}
		else if(Globals.instance.cat17ArrowsPlaced == 2){
			Arrow1GameObject.SetActive(true);
			Arrow2GameObject.SetActive(true);
		}
		else if(Globals.instance.cat17ArrowsPlaced == 3){
			Arrow1GameObject.SetActive(true);
			Arrow2GameObject.SetActive(true);
			Arrow3GameObject.SetActive(true);
		}
		else if(Globals.instance.cat17ArrowsPlaced == 4){
			Arrow1GameObject.SetActive(true);
			Arrow2GameObject.SetActive(true);
			Arrow3GameObject.SetActive(true);
			Arrow4GameObject.SetActive(true);
		}
	}
	
	void OnMouseDown(){
		// Clicks are ignored while a camera transition is running.
		if(!Back.instance.transition){
			if(Inventory.instance.arrows1Selected){
     			
				// The sound plays before the count is checked, so an arrowsNumber outside 1 to 4
				// still plays it but changes nothing else.
				arrowSound.Play();
				
				// The arrow object that appears is picked by how many arrows the inventory still
				// holds, not by how many are placed: with 4 held, the first click shows Arrow4,
				// and with 1 left it shows Arrow1.
				if(Inventory.instance.arrowsNumber == 1){
					
					// For the last arrow, the item is removed from the inventory list and its slot
					// is reset to -1, whereas the branches below only lower the count and keep the
					// item.
					Inventory.instance.arrowsNumber = 0;
					ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
					
					Inventory.instance.arrows1Selected = false;
					Inventory.instance.gameInventory.Remove("arrows1");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory"); 
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);
					Inventory.instance.arrows1Position = -1;
					ES2.Save(Inventory.instance.arrows1Position, "catacombssave.sav?tag=arrows1Position");
					Inventory.instance.InventoryCheck();
					
					PopupController.instance.popupLabelGameObject.SetActive(false);
					
					Globals.instance.cat17ArrowsPlaced++;
					ES2.Save(Globals.instance.cat17ArrowsPlaced, "catacombssave.sav?tag=cat17ArrowsPlaced");
					
					Arrow1GameObject.SetActive(true);
					
					// This is the only place where the quiver is marked full, so completion
					// happens on the click that spends the last inventory arrow.
					if(Globals.instance.cat17ArrowsPlaced == 4){
						Globals.instance.cat17QuiverFilled = true;
						ES2.Save(Globals.instance.cat17QuiverFilled, "catacombssave.sav?tag=cat17QuiverFilled");
						
						chestAnimation.SetBool("openchest", true);
						chestSound.Play();
					}
				}
				
				else if(Inventory.instance.arrowsNumber == 2){
					
					Inventory.instance.arrowsNumber = 1;
					ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
					
					Inventory.instance.arrows1Selected = false;
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);
					
					Globals.instance.cat17ArrowsPlaced++;
					ES2.Save(Globals.instance.cat17ArrowsPlaced, "catacombssave.sav?tag=cat17ArrowsPlaced");
					
					Arrow2GameObject.SetActive(true);
				}
				
				else if(Inventory.instance.arrowsNumber == 3){
					
					Inventory.instance.arrows1Selected = false;
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);
					
					Inventory.instance.arrowsNumber = 2;
					ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
					
					Globals.instance.cat17ArrowsPlaced++;
					ES2.Save(Globals.instance.cat17ArrowsPlaced, "catacombssave.sav?tag=cat17ArrowsPlaced");
					
					Arrow3GameObject.SetActive(true);
				}
				
				else if(Inventory.instance.arrowsNumber == 4){
					
					Inventory.instance.arrows1Selected = false;
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);
					
					Inventory.instance.arrowsNumber = 3;
					ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
					
					Arrow4GameObject.SetActive(true);
					
					Globals.instance.cat17ArrowsPlaced++;
					ES2.Save(Globals.instance.cat17ArrowsPlaced, "catacombssave.sav?tag=cat17ArrowsPlaced");
				}
				
			}
			
			else if(!Inventory.instance.arrows1Selected && !Globals.instance.cat17QuiverFilled){
				PopupController.instance.popupLabel.text = "A roman numeral four is marked on the wall with a quiver next to it.";
				PopupController.instance.EnablePopup();
			}	
		}
	}
}

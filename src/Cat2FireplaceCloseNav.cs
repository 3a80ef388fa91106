/*
 * Handles the close fireplace view. From scene 2, a click plays the camera path to scene 4, and
 * there using the crowbar takes the axe. The crowbar is removed from the inventory, and the axe is
 * added and saved along with its slot and the axeRemove flag. The crowbar object then shows; after
 * 1.5 s the axe animation and sound start, and 2.5 s later both objects hide with the pickup
 * sound. Start destroys the axe object when axeRemove is already saved.
 */
using UnityEngine;

public class Cat2FireplaceCloseNav : MonoBehaviour {
	
	bool playedOnce;
	
	public GameObject PathObject;
	public GameObject crowbarGameobject;
	public GameObject axeGameobject;
	
	void Awake () {
		
	}

	void Start () {
		CheckRemove();
	}

	void Update () {
	
	}
	
	void CheckRemove(){
		if(Inventory.instance.axeRemove){
			Destroy(axeGameobject);
		}
	}
	
	void OnMouseDown(){
		if(!Back.instance.transition){
			
			if(Back.instance.scene == 2){
				if(!playedOnce){
					PathObject.SendMessage("Play");
					Back.instance.scene = 4;
					playedOnce = true;
				}
			
				else if(playedOnce){
					PathObject.SendMessage("Reverse");
					PathObject.SendMessage("Play");
					Back.instance.scene = 4;
				}
			}
			
			else if(Back.instance.scene == 4){
				// axeRemove keeps the axe from being taken twice; once it is set, clicks in scene
				// 4 do nothing.
				if(Inventory.instance.crowbarSelected && !Inventory.instance.axeRemove){
					Inventory.instance.crowbarSelected = false;
					Inventory.instance.gameInventory.Remove("crowbar");
					
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory"); 
					
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);
					Inventory.instance.crowbarPosition = -1;
					
					ES2.Save(Inventory.instance.crowbarPosition, "catacombssave.sav?tag=crowbarPosition");
					Inventory.instance.InventoryCheck();
					
					PopupController.instance.popupLabelGameObject.SetActive(false);
					
					Inventory.instance.gameInventory.Add("axe");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory"); 
							
					// The saved axe slot is read back with IndexOf after Add.
					Inventory.instance.axePosition = Inventory.instance.gameInventory.IndexOf("axe");
								
					ES2.Save(Inventory.instance.axePosition, "catacombssave.sav?tag=axePosition");
					
					Inventory.instance.axeRemove = true;
					ES2.Save(Inventory.instance.axeRemove, "catacombssave.sav?tag=axeRemove");
					
					Inventory.instance.InventoryCheck();
					
					crowbarGameobject.SetActive(true);
					Invoke("StartAxeAnim", 1.5f);
				}
				
				else if(!Inventory.instance.crowbarSelected && !Inventory.instance.axeRemove){
					PopupController.instance.popupLabel.text = "The axe is too close to the fire to grab.";
					PopupController.instance.EnablePopup();
				}	
			}
		}
	}
	
	/// <summary>
	/// Enables the axe Animator, then plays the first AudioSource on this object and schedules the
	/// hide 2.5 s later.
	/// </summary>
	void StartAxeAnim(){
		Animator axeAnimator = axeGameobject.GetComponent<Animator>();
		axeAnimator.enabled = true;
		Invoke("TurnoffItems", 2.5f);
		GetComponent<AudioSource>().Play();
	}
	
	void TurnoffItems(){
		Inventory.instance.pickupSound.Play();
		crowbarGameobject.SetActive(false);
		axeGameobject.SetActive(false);
	}
}

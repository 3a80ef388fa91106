/*
 * Drives the barrel puzzle through three views. A click from the main view moves the camera to the
 * barrel (scene 1). Using the axe there saves cat2AxeUsed and starts a chain of Invoke calls that
 * drops the rocks, smashes the barrel and reveals a star. After that, a click moves closer (scene
 * 6), where the star can be picked up into the inventory. Start restores the broken barrel when
 * the axe was already used and removes the star once it has been taken.
 */
using UnityEngine;

public class Cat2BarrelNav : MonoBehaviour {
	
	bool playedOnce;
	bool playedOnceTwo;
	
	public GameObject PathObject;
	public GameObject BrokeBarrelPathObject;
	
	public GameObject axeGameobject;
	public GameObject woodHoldobject;
	
	public GameObject rock1bject;
	public GameObject rock2bject;
	public GameObject rock3bject;
	
	public GameObject disappearBarrelObject;
	public GameObject brokeBarrelObject;
	
	public GameObject starObject;
	
	public GameObject barrelSmoke;
	public GameObject barrelPlanks;
	
	public AudioSource[] sounds;
	public AudioSource axeSound;
	public AudioSource smashSound;
	
	void Start () {
		// The first AudioSource is the axe sound and the second is the smash sound.
		sounds = GetComponents<AudioSource>();
		axeSound = sounds[0];
		smashSound = sounds[1];
		
		CheckBarrel();
	}

	void Update () {
	
	}
	
	void CheckBarrel(){
		if(Globals.instance.cat2AxeUsed){
			disappearBarrelObject.SetActive(false);
			brokeBarrelObject.SetActive(true);
			woodHoldobject.SetActive(false);
			rock1bject.SetActive(false);
			rock2bject.SetActive(false);
			rock3bject.SetActive(false);
			
			if(!Inventory.instance.starRemove){
				starObject.SetActive(true);
			}
		}
		
		// The star is destroyed whenever it has been taken, regardless of the axe flag.
		if(Inventory.instance.starRemove){
			Destroy(starObject);
		}
	}
	
	void OnMouseDown(){
		if(!Back.instance.transition){
			
			if(Back.instance.scene == 0){
				if(!playedOnce){
					PathObject.SendMessage("Play");
					Back.instance.scene = 1;
					playedOnce = true;
				}
			
				else if(playedOnce){
					PathObject.SendMessage("Reverse");
					PathObject.SendMessage("Play");
					Back.instance.scene = 1;
				}
			}
			
			else if(Back.instance.scene == 1){
				if(Inventory.instance.axeSelected && !Globals.instance.cat2AxeUsed){
					Inventory.instance.axeSelected = false;
					Inventory.instance.gameInventory.Remove("axe");
					
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory"); 
					
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);
					Inventory.instance.axePosition = -1;
					
					ES2.Save(Inventory.instance.axePosition, "catacombssave.sav?tag=axePosition");
					Inventory.instance.InventoryCheck();
					
					PopupController.instance.popupLabelGameObject.SetActive(false);
					
					Globals.instance.cat2AxeUsed = true;
					ES2.Save(Globals.instance.cat2AxeUsed, "catacombssave.sav?tag=cat2AxeUsed");
					
					axeSound.Play();
					axeGameobject.SetActive(true);
					// The timed chain runs as follows: StartRockFall at 2 s, StartSmoke 0.2 s
					// after that, DisableRocks 1.4 s after StartRockFall, and DestroySmoke 2 s
					// after the smoke.
					Invoke("StartRockFall", 2);
				}
				
				else if(!Inventory.instance.axeSelected && !Globals.instance.cat2AxeUsed){
					PopupController.instance.popupLabel.text = "Wood planks secure large stones.";
					PopupController.instance.EnablePopup();
				}
				
				else if(Globals.instance.cat2AxeUsed && Back.instance.scene == 1){
					
					if(!playedOnceTwo){
						BrokeBarrelPathObject.SendMessage("Play");
						Back.instance.scene = 6;
						playedOnceTwo = true;
					}
			
					else if(playedOnceTwo){
						BrokeBarrelPathObject.SendMessage("Reverse");
						BrokeBarrelPathObject.SendMessage("Play");
						Back.instance.scene = 6;
					}
				}
			}
			
			else if(Globals.instance.cat2AxeUsed && Back.instance.scene == 6 && !Inventory.instance.starRemove){
				Inventory.instance.pickupSound.Play();
				
				Inventory.instance.gameInventory.Add("star");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory"); 
				
				// The saved star position is read back with IndexOf after Add, rather than
				// assumed.
				Inventory.instance.starPosition = Inventory.instance.gameInventory.IndexOf("star");
					
				ES2.Save(Inventory.instance.starPosition, "catacombssave.sav?tag=starPosition");
				
				// Setting starRemove makes CheckBarrel destroy the star on later loads and sends
				// further clicks in scene 6 to the popup branch below.
				Inventory.instance.starRemove = true;
				ES2.Save(Inventory.instance.starRemove, "catacombssave.sav?tag=starRemove");
				
				Inventory.instance.InventoryCheck();
				
				Destroy(starObject);
			}
			
			else if(Globals.instance.cat2AxeUsed && Back.instance.scene == 6 && Inventory.instance.starRemove){
				PopupController.instance.popupLabel.text = "The barrel has been split open.";
				PopupController.instance.EnablePopup();
			}
		}
	}
	
	/// <summary>
	/// Hides the axe and the holding planks, then enables the rocks' Animators so they start
	/// moving.
	/// </summary>
	void StartRockFall(){
		axeGameobject.SetActive(false);
		woodHoldobject.SetActive(false);
		
		Animator rock1Animator = rock1bject.GetComponent<Animator>();
		rock1Animator.enabled = true;
		
		Animator rock2Animator = rock2bject.GetComponent<Animator>();
		rock2Animator.enabled = true;
		
		Animator rock3Animator = rock3bject.GetComponent<Animator>();
		rock3Animator.enabled = true;
		
		// Measured from this call, the smash sound and smoke come at 0.2 s, while the rocks are
		// hidden and the barrel is swapped for the broken one at 1.4 s.
		Invoke("DisableRocks", 1.4f);
		Invoke("StartSmoke", 0.2f);
	}
	
	void StartSmoke(){
		smashSound.Play();
		barrelSmoke.SetActive(true);
		barrelPlanks.SetActive(true);
		Invoke("DestroySmoke", 2);
	}
	
	void DestroySmoke(){
		Destroy(barrelSmoke);
		Destroy(barrelPlanks);
	}
	
	/// <summary>
	/// Swaps the intact barrel for the broken one and shows the star, matching the state
	/// CheckBarrel restores on load.
	/// </summary>
	void DisableRocks(){
		rock1bject.SetActive(false);
		rock2bject.SetActive(false);
		rock3bject.SetActive(false);
		
		disappearBarrelObject.SetActive(false);
		brokeBarrelObject.SetActive(true);
		
		starObject.SetActive(true);
	}
}

/*
 * Handles the statue that holds a plate. Clicking it with the coins item selected removes the
 * coins from the inventory, saves cat17CoinsPlaced and plays the drop animation; three seconds
 * later it turns on the particle effect and its sound. Start restores a solved statue by setting
 * the Animator's "coinsdropped" flag and activating the particles and the three coin objects.
 */
using UnityEngine;

public class Cat17StatueTrigger : MonoBehaviour {

	public GameObject coinsGameObject;
	private Animator coinsAnimation;
	
	public GameObject particlesGameObject;
	
	public GameObject coin1GameObject;
	public GameObject coin2GameObject;
	public GameObject coin3GameObject;
	
	public AudioSource[] sounds;
	public AudioSource coinsSound;
	public AudioSource ParticleSound;
	
	void Start () {	
		// The first AudioSource on this object is the coin sound and the second is the particle
		// sound.
		sounds = GetComponents<AudioSource>();
		coinsSound = sounds[0];
		ParticleSound = sounds[1];
		
		coinsAnimation = coinsGameObject.GetComponent<Animator>();
		coinsAnimation.SetBool("coinsdropped", Globals.instance.cat17CoinsPlaced);
		
		CheckStatue();
	}

	void Update () {
	
	}
	
	void CheckStatue(){
		if(Globals.instance.cat17CoinsPlaced){
			particlesGameObject.SetActive(true);
			
			coin1GameObject.SetActive(true);
			coin2GameObject.SetActive(true);
			coin3GameObject.SetActive(true);
		}
	}
	
	void OnMouseDown(){
		if(!Back.instance.transition){
			if(!Globals.instance.cat17CoinsPlaced && Inventory.instance.coinsSelected){
				Inventory.instance.coinsSelected = false;
				Inventory.instance.gameInventory.Remove("coins");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory"); 
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				Inventory.instance.coinsPosition = -1;
				ES2.Save(Inventory.instance.coinsPosition, "catacombssave.sav?tag=coinsPosition");
				Inventory.instance.InventoryCheck();
				
				PopupController.instance.popupLabelGameObject.SetActive(false);
				
				coinsSound.Play();
				
				Globals.instance.cat17CoinsPlaced = true;
				ES2.Save(Globals.instance.cat17CoinsPlaced, "catacombssave.sav?tag=cat17CoinsPlaced");
				
				coinsAnimation.SetBool("dropcoins", true);
				// Invoke looks up StartParticles by its string name, so renaming that method
				// silently stops the particles.
				Invoke("StartParticles", 3);
				
			}
			
			else if(!Globals.instance.cat17CoinsPlaced){
				PopupController.instance.popupLabel.text = "The statue is holding a plate.";
				PopupController.instance.EnablePopup();
			}
		}
	}
	
	void StartParticles(){
		ParticleSound.Play();
		particlesGameObject.SetActive(true);
	}
}

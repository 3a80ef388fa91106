/*
 * Lets the player use the glass shard on the rope wrapped around the well while
 * Back.instance.scene is 7, and trades the shard for a "wellrope" inventory item. Start hides the
 * wrapped rope if a saved flag shows the shard was already used. OnMouseDown removes the shard,
 * saves each change through ES2 and plays the shard animation. TurnOffGlass hides the shard and
 * the rope 2 s later.
 */
using UnityEngine;

public class Cat12WellRopeTrigger : MonoBehaviour {
	
	public GameObject glassShardGameObject;
	Animator glassShardAnimation;
	public GameObject wellropeGameObject;

	// Use this for initialization
	void Start () {
		glassShardAnimation = glassShardGameObject.GetComponent<Animator>();
		CheckWellRope ();
	}
	
	// Update is called once per frame
	void Update () {
	}

	void CheckWellRope(){
		if (Globals.instance.cat12GlassShardUsed) {
			wellropeGameObject.SetActive(false);
		}
	}
	void OnMouseDown(){
		if (!Back.instance.transition && Back.instance.scene == 7){
			// The trade runs whenever the shard is selected. No other flag is checked.
			if (Inventory.instance.glassShardSelected)
			{
				Inventory.instance.glassShardSelected = false;
				Inventory.instance.gameInventory.Remove("glassShard");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false); 
				
				Inventory.instance.glassShardPosition = -1;
				ES2.Save(Inventory.instance.glassShardPosition, "catacombssave.sav?tag=glassShardPosition");
				
				Inventory.instance.InventoryCheck();
				PopupController.instance.popupLabelGameObject.SetActive(false); 
				
				Globals.instance.cat12GlassShardUsed = true;
				ES2.Save(Globals.instance.cat12GlassShardUsed, "catacombssave.sav?tag=cat12GlassShardUsed");
				
				GetComponent<AudioSource>().Play();
				
				// The rope is appended, so its saved position is the last index of the list.
				Inventory.instance.gameInventory.Add("wellrope");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				Inventory.instance.wellropePosition = Inventory.instance.gameInventory.IndexOf("wellrope");
				ES2.Save(Inventory.instance.wellropePosition, "catacombssave.sav?tag=wellropePosition");
				
				Inventory.instance.wellropeRemove = true;
				ES2.Save(Inventory.instance.wellropeRemove, "catacombssave.sav?tag=wellropeRemove");
				
				Inventory.instance.InventoryCheck();
				
				glassShardGameObject.SetActive(true);
				glassShardAnimation.SetBool("useglass", true);
				Invoke("TurnOffGlass", 2);
				
			} else if (!Inventory.instance.glassShardSelected && !Globals.instance.cat12RopeUsedOnRock)
				{
				PopupController.instance.popupLabel.text = "A rope is wrapped around the well. You can't untie it.";
				PopupController.instance.EnablePopup();
			}
		}
	}
	
	
	/// <summary>
	/// Hiding the rope here, rather than at once, lets the shard animation play first.
	/// </summary>
	void TurnOffGlass(){
		Inventory.instance.pickupSound.Play();
		glassShardGameObject.SetActive(false);
		wellropeGameObject.SetActive(false);
	}
}

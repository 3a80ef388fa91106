/*
 * Handles a dirt pile in view 6. The first click gives a glass shard; after that, the dirt fills
 * an empty dirt bucket. The first click adds "glassShard" and hides its world object. With the
 * shard taken and "bucketdirt" selected, the bucket becomes "bucketdirtfilled" and a bucket
 * animation plays, timed by two Invoke calls. Start caches the bucket Animator and hides the shard
 * if it was taken before.
 */
using UnityEngine;

public class Cat12DirtTrigger : MonoBehaviour {

	public GameObject glassShardGameObject;
	
	public GameObject bucketGameObject;
	/// <summary>
	/// Cached in Start because OnMouseDown uses it to start the fill animation.
	/// </summary>
	private Animator bucketAnimation;


	// Use this for initialization
	void Start () {

		// bucketGameObject must carry an Animator, or SetBool in OnMouseDown has nothing to act
		// on.
		bucketAnimation = bucketGameObject.GetComponent<Animator>();

		CheckDirt();
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void CheckDirt() {
	
		if (Inventory.instance.glassShardRemove) {
			glassShardGameObject.SetActive(false);
		}
	}

	void OnMouseDown() {
		
		if(Back.instance.transition == false && Back.instance.scene == 6) {
		
			// Branch order means the shard must be picked up before the dirt accepts the bucket.
			// Without a bucket selected, later clicks show the dirt popup.
			if (Inventory.instance.glassShardRemove == false) {
				
				Inventory.instance.pickupSound.Play();
				
				Inventory.instance.gameInventory.Add("glassShard");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				Inventory.instance.glassShardPosition = Inventory.instance.gameInventory.IndexOf("glassShard");
				ES2.Save(Inventory.instance.glassShardPosition, "catacombssave.sav?tag=glassShardPosition");
				
				Inventory.instance.glassShardRemove = true;
				ES2.Save(Inventory.instance.glassShardRemove, "catacombssave.sav?tag=glassShardRemove");
				
				Inventory.instance.InventoryCheck();
				
				glassShardGameObject.SetActive(false);

			} else if (Inventory.instance.glassShardRemove && Inventory.instance.bucketdirtSelected) {

				Inventory.instance.bucketdirtSelected = false;
				Inventory.instance.gameInventory.Remove("bucketdirt");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				Inventory.instance.itemLabelGameObject.SetActive(false);
				Inventory.instance.selectGameObject.SetActive(false);
				
				Inventory.instance.bucketdirtPosition = -1;
				ES2.Save(Inventory.instance.bucketdirtPosition, "catacombssave.sav?tag=bucketdirtPosition");
				
				Inventory.instance.InventoryCheck();

				PopupController.instance.popupLabelGameObject.SetActive(false);
				

				
				Inventory.instance.gameInventory.Add("bucketdirtfilled");
				ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
				
				Inventory.instance.bucketdirtfilledPosition = Inventory.instance.gameInventory.IndexOf("bucketdirtfilled");
				ES2.Save(Inventory.instance.bucketdirtfilledPosition, "catacombssave.sav?tag=bucketdirtfilledPosition");
				
				Inventory.instance.bucketdirtfilledRemove = true;
				ES2.Save(Inventory.instance.bucketdirtfilledRemove, "catacombssave.sav?tag=bucketdirtfilledRemove");
				
				Inventory.instance.InventoryCheck();
				
				// The bucket sound plays 0.5 s after the click, while the animation set below is
				// running.
				Invoke("PlayBucketSound", 0.5f);

				bucketGameObject.SetActive(true);
				bucketAnimation.SetBool("usebucket", true);
				// Hides the bucket prop 2 s after the click.
				Invoke("TurnOffBucket", 2);
				
			} else if (Inventory.instance.glassShardRemove && Inventory.instance.bucketdirtSelected == false) {
				PopupController.instance.popupLabel.text = "A pile of dirt.";
				PopupController.instance.EnablePopup();
			}
			
			
		}
	}

	/// <summary>
	/// Uses this object's own AudioSource, while TurnOffBucket uses the shared pickup sound.
	/// </summary>
	void PlayBucketSound() {
		GetComponent<AudioSource>().Play();
	}
	
	/// <summary>
	/// Ends the fill effect by playing the pickup sound and hiding the bucket prop. The filled
	/// bucket is already in the inventory by this point.
	/// </summary>
	void TurnOffBucket() {
		Inventory.instance.pickupSound.Play();
		bucketGameObject.SetActive(false);
	}

}

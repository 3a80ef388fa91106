/*
 * Handles the ladder in two scene states. In state 3 a click plays PathObject into state 4 and
 * hides the door-exit target. In state 4 the click either consumes a selected plank and saves
 * cat3PlankPlacedUsed, or shows a missing-step popup. Once the plank is placed, it instead plays
 * the climb sound after half a second and plays ladderTopPathObject into state 6. Start shows the
 * plank if the saved flag is set and picks the two AudioSources by component order.
 */
using UnityEngine;
using System.Collections.Generic;

public class Cat3LadderNav : MonoBehaviour {

	private bool playedOnce;
	private bool playedOnceTwo;

	public GameObject PathObject;
	public GameObject ladderTopPathObject;
	public GameObject plankObject;
	public AudioSource[] sounds;
	public AudioSource plankSound;
	public AudioSource climbSound;
	// Use this for initialization
	void Awake ()
	{
	}

	void Start () {
		CheckIfPlankPlaced();
		// Needs at least two AudioSource components: index 0 plays when the plank is placed, index
		// 1 when climbing.
		sounds = GetComponents<AudioSource>();
		plankSound = sounds[0];
		climbSound = sounds[1];
	}
	
	// Update is called once per frame
	void Update () {	
	}

	void CheckIfPlankPlaced()
	{
		if(Globals.instance.cat3PlankPlacedUsed == true)
		{
			plankObject.SetActive(true);
		}
	}

	void OnMouseDown()
	{
		if(Back.instance.transition == false)
		{
			// State 3 is the state Cat3DoorNav leaves the view in.
			if(Back.instance.scene == 3)
			{
				if(playedOnce == false)
				{
					//Play forward
					PathObject.SendMessage("Play");
					Back.instance.scene = 4;
					playedOnce = true;
					Cat3BackController.instance.DoorExitNav.SetActive(false);
				}
				
				else if(playedOnce == true)
				{
					//Play in reverse
					PathObject.SendMessage("Reverse");
					
					//Play forward
					PathObject.SendMessage("Play");
					Back.instance.scene = 4;
					Cat3BackController.instance.DoorExitNav.SetActive(false);
				}
			}
			else if(Back.instance.scene == 4)
			{
				// Placing the plank clears plankSelected but does not climb. The next click
				// reaches the cat3PlankPlacedUsed branch.
				if(Inventory.instance.plankSelected == true)
				{
					//Remove the plank from inventory
					Inventory.instance.plankSelected = false;
					Inventory.instance.gameInventory.Remove("plank");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					Inventory.instance.itemLabelGameObject.SetActive(false);
					Inventory.instance.selectGameObject.SetActive(false);
					Inventory.instance.plankPosition = -1;
					ES2.Save(Inventory.instance.plankPosition, "catacombssave.sav?tag=plankPosition");
					Inventory.instance.InventoryCheck();
					PopupController.instance.popupLabelGameObject.SetActive(false);
					
					//Set the plank used
					Globals.instance.cat3PlankPlacedUsed = true;
					ES2.Save(Globals.instance.cat3PlankPlacedUsed, "catacombssave.sav?tag=cat3PlankPlacedUsed");
					plankObject.SetActive(true);
					plankSound.Play();

				}
				
				else if(Inventory.instance.plankSelected == false && Globals.instance.cat3PlankPlacedUsed == false)
				{
					PopupController.instance.popupLabel.text = "This makeshift ladder is missing a step.";
					PopupController.instance.EnablePopup();
				}
				
				else if(Globals.instance.cat3PlankPlacedUsed == true)
				{
					// Only the climb sound is delayed, by 0.5 s; the path message is sent at once.
					Invoke ("PlayClimbSound",0.5f);
					if(playedOnceTwo == false)
					{
						//Play forward
						ladderTopPathObject.SendMessage("Play");
						Back.instance.scene = 6;
						playedOnceTwo = true;
						
					}
					
					else if(playedOnceTwo == true)
					{
						//Play in reverse
						ladderTopPathObject.SendMessage("Reverse");
						
						//Play forward
						ladderTopPathObject.SendMessage("Play");
						Back.instance.scene = 6;
					}
				}
			}
		}
	}
	void PlayClimbSound()
	{
		climbSound.Play();
	}
}

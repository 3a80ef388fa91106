/*
 * Routes clicks on the clock. From scene 0, before the clock is opened, it plays the first path
 * into scene 2, where the symbol dials react, and hides ClockNav2. After the clock is opened it
 * plays the second path into scene 7 instead. In scene 7 or 8 a click gives the pitchfork once,
 * saving the inventory, its index and a taken flag with ES2. Start restores the open door and
 * hides a pitchfork already taken.
 */
using UnityEngine;

public class Cat8ClockNav : MonoBehaviour {

	bool playedOnce;

	public GameObject PathObject;

	/// <summary>
	/// This is kept apart from playedOnce because each path tracks its own first play.
	/// </summary>
	bool playedOnceTwo;
	
	public GameObject PathTwoObject;

	public GameObject clockdoorGameObject;
	Animator clockdoorAnimation;

	public GameObject pitchforkGameObject;

	// Use this for initialization
	void Awake () {
	
	}
	
	// Use this for initialization
	void Start () {

		clockdoorAnimation = clockdoorGameObject.GetComponent<Animator> ();

		CheckClock ();
		CheckPitchfork ();

	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void CheckClock()
	{
		if (Globals.instance.cat8ClockOpened == true) 
		{
			clockdoorAnimation.SetBool("clockopened", true);
		}
	}

	void CheckPitchfork()
	{
		if (Inventory.instance.pitchforkRemove == true) 
		{
			pitchforkGameObject.SetActive(false);
		}
	}

	void OnMouseDown()
	{
		if (Back.instance.transition == false) 
		{
			// cat8ClockOpened is set true by CheckPuzzleUnlock in the symbol dial scripts, which
			// also turn ClockNav2 back on.
			if(Back.instance.scene == 0 && Globals.instance.cat8ClockOpened == false)
			{
				if(playedOnce == false)
				{
					PathObject.SendMessage("Play");
					Back.instance.scene = 2;
					playedOnce = true;
					Cat8BackController.instance.ClockNav2.SetActive(false); 

				}
				else if(playedOnce == true)
				{
					PathObject.SendMessage("Reverse");
					PathObject.SendMessage("Play");
					Back.instance.scene = 2;
					Cat8BackController.instance.ClockNav2.SetActive(false); 
				}
			}
		
			else if(Back.instance.scene == 0 && Globals.instance.cat8ClockOpened == true)
			{
				if(playedOnceTwo == false)
				{
					PathTwoObject.SendMessage("Play");
					Back.instance.scene = 7;
					playedOnceTwo = true;
					
				}
				else if(playedOnceTwo == true)
				{
					PathTwoObject.SendMessage("Reverse");
					PathTwoObject.SendMessage("Play");
					Back.instance.scene = 7;
				}
			}

			else if(Back.instance.scene == 7 || Back.instance.scene == 8)
			{
				// pitchforkRemove stops a second pickup, so each later click does nothing.
				if(Globals.instance.cat8ClockOpened == true && Inventory.instance.pitchforkRemove == false)
				{
					Inventory.instance.pickupSound.Play ();

					Inventory.instance.gameInventory.Add("pitchfork");
					ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
					
					// The index is read after Add, so it gives the slot the pitchfork went into.
					Inventory.instance.pitchforkPosition = Inventory.instance.gameInventory.IndexOf("pitchfork");
					ES2.Save(Inventory.instance.pitchforkPosition, "catacombssave.sav?tag=pitchforkPosition");
					
					Inventory.instance.pitchforkRemove = true;
					ES2.Save(Inventory.instance.pitchforkRemove, "catacombssave.sav?tag=pitchforkRemove");
					
					Inventory.instance.InventoryCheck ();
					
					pitchforkGameObject.SetActive(false);
				}
			}


		}
	
	
	
	}
}

/*
 * Holds scene references for level 4 and undoes a close-up view. Awake publishes this component as
 * the static instance that the Cat4 nav scripts use to toggle objects. Start calls
 * Inventory.TitletoGame and saves room 4. GoBack reads Back.instance.sceneBack, clears it to 0 and
 * sends Reverse and Play to the matching path; the statue-reverse path gets only Play. It then
 * sets scene to that view's parent state, re-enables the nav target and disables its triggers.
 */
using UnityEngine;

public class Cat4BackController : MonoBehaviour {

	/// <summary>
	/// Assigned in Awake, so scripts that use it in Start or on clicks find it set.
	/// </summary>
	public static Cat4BackController instance { get; private set; }

	public GameObject statuePath1;
	public GameObject chestPath2;
	public GameObject tablePath3;
	public GameObject armorPath4;
	public GameObject brazierPath5;
	public GameObject pitPath6;
	public GameObject exitPath7;
	public GameObject statueReversePath8;
	public GameObject statueMovedPath9;
	
	public GameObject statueNav1;
	public GameObject chestNav2;
	public GameObject tableNav3;
	public GameObject armorNav4;
	public GameObject brazierNav5;
	public GameObject pitNav6;
	public GameObject barrelTrigger;
	public GameObject pitTrigger;
	public GameObject brazierTrigger;
	public GameObject chestTrigger;
	public GameObject armorTrigger;
	public GameObject dummyTrigger;
	public GameObject statueTrigger;

	void Awake()
	{
		instance = this;
	}
	// Use this for initialization
	void Start () {
		Inventory.instance.TitletoGame();
		Back.instance.room = 4;
		// Saves the room number under the room tag of catacombssave.sav.
		ES2.Save(Back.instance.room, "catacombssave.sav?tag=room");
	}
	
	// Update is called once per frame
	void Update () {
	}

	/// <summary>
	/// sceneBack values with no branch, such as 0 or 7, leave everything unchanged.
	/// </summary>
	public void GoBack()
	{
		// STATUE
		if(Back.instance.sceneBack == 1)
		{
			// sceneBack is cleared before the path messages, so a second GoBack call falls through
			// every branch.
			Back.instance.sceneBack = 0;
			
			statuePath1.SendMessage("Reverse");
			statuePath1.SendMessage("Play");
			
			Back.instance.scene = 0;
			statueNav1.SetActive(true);
			statueTrigger.SetActive(false);
		}
		// CHEST
		else if(Back.instance.sceneBack == 2)
		{
			Back.instance.sceneBack = 0;
			
			chestPath2.SendMessage("Reverse");
			chestPath2.SendMessage("Play");
			
			Back.instance.scene = 0;
			chestNav2.SetActive(true);
			chestTrigger.SetActive(false);
		}
		// TABLE
		else if(Back.instance.sceneBack == 3)
		{
			Back.instance.sceneBack = 0;
			
			tablePath3.SendMessage("Reverse");
			tablePath3.SendMessage("Play");
			
			Back.instance.scene = 0;
			tableNav3.SetActive(true);
			barrelTrigger.SetActive(false);
		}
		//ARMOR
		else if(Back.instance.sceneBack == 4)
		{
			Back.instance.sceneBack = 0;
			
			armorPath4.SendMessage("Reverse");
			armorPath4.SendMessage("Play");
			
			// The armor and brazier views return to state 1, the state Cat4ArmorNav starts from,
			// not to 0.
			Back.instance.scene = 1;
			armorNav4.SetActive(true);
			armorTrigger.SetActive(false);
			dummyTrigger.SetActive(false);
		}
		// BRAZIER
		else if(Back.instance.sceneBack == 5)
		{
			Back.instance.sceneBack = 0;
			
			brazierPath5.SendMessage("Reverse");
			brazierPath5.SendMessage("Play");
			
			Back.instance.scene = 1;
			brazierNav5.SetActive(true);
			brazierTrigger.SetActive(false);
		}
		// PIT
		else if(Back.instance.sceneBack == 6)
		{
			Back.instance.sceneBack = 0;
			
			pitPath6.SendMessage("Reverse");
			pitPath6.SendMessage("Play");
			
			// The pit view returns to state 5 and re-enables brazierTrigger as well as pitNav6.
			Back.instance.scene = 5;
			pitNav6.SetActive(true);
			pitTrigger.SetActive(false);
			brazierTrigger.SetActive(true);
		}
		// STATUE REVERSE
		else if(Back.instance.sceneBack == 8)
		{
			Back.instance.sceneBack = 0;
			
			// Only Play is sent for this path, without Reverse.
			statueReversePath8.SendMessage("Play");
			
			Back.instance.scene = 0;
			statueNav1.SetActive(true);
			statueTrigger.SetActive(false);
		}

		// STATUE MOVED
		else if(Back.instance.sceneBack == 9)
		{
			Back.instance.sceneBack = 0;
			
			statueMovedPath9.SendMessage("Reverse");
			statueMovedPath9.SendMessage("Play");
			
			Back.instance.scene = 0;
			statueNav1.SetActive(true);
			statueTrigger.SetActive(false);
		}
	}
}

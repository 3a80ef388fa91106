/*
 * Holds the shared references for this room and returns the camera from a close-up to its parent
 * view. GoBack reads Back.instance.sceneBack, reverses and replays the camera path for that
 * close-up, sets Back.instance.scene to the parent view, and switches the nav and trigger objects
 * on or off. The Cat10 nav scripts change these same objects through the static instance.
 */
using UnityEngine;

public class Cat10BackController : MonoBehaviour
{
	/// <summary>
	/// Set in Awake, so nav scripts that use it from clicks or from Start find it already assigned.
	/// If more than one instance wakes, the last one wins.
	/// </summary>
	public static Cat10BackController instance{ get; private set; }

	void Awake ()
	{
		instance = this;
	}

	void Start ()
	{
		Inventory.instance.TitletoGame ();

		// Records room 10 as the current room and saves it under the room tag, so the value is
		// kept across a reload.
		Back.instance.room = 10;
		ES2.Save (Back.instance.room, "catacombssave.sav?tag=room");
	}

	void Update ()
	{
	
	}

	public void GoBack()
	{
		// Codes 1 to 3 return to view 0 and codes 4 to 6 return to view 3. Each branch clears
		// sceneBack first, and any other code changes nothing.
		if (Back.instance.sceneBack == 1) 
		{
			Back.instance.sceneBack = 0;
			// Reverse is sent before Play on the same path object, the same order the nav scripts
			// use when they replay a path on later visits.
			SmasherPath1.SendMessage ("Reverse");
			SmasherPath1.SendMessage ("Play");
			Back.instance.scene = 0;
			SmasherTrigger.SetActive (false);
		}
		else if (Back.instance.sceneBack == 2) 
		{
			Back.instance.sceneBack = 0;
			BoatPath2.SendMessage ("Reverse");
			BoatPath2.SendMessage ("Play");
			Back.instance.scene = 0;
			BoatTrigger.SetActive (false);
		}
		else if (Back.instance.sceneBack == 3) 
		{
			Back.instance.sceneBack = 0;
			GapViewPath3.SendMessage ("Reverse");
			GapViewPath3.SendMessage ("Play");
			Back.instance.scene = 0;
			GapViewNav3.SetActive (true);
			CacheNav5.SetActive (false);
			CrankNav6.SetActive (false);
		}	
		else if (Back.instance.sceneBack == 4) 
		{
			Back.instance.sceneBack = 0;
			GapClosePath4.SendMessage ("Reverse");
			GapClosePath4.SendMessage ("Play");
			Back.instance.scene = 3;
			DoorExitNav4.SetActive (true);
		}
		else if (Back.instance.sceneBack == 5) 
		{
			Back.instance.sceneBack = 0;
			CachePath5.SendMessage ("Reverse");
			CachePath5.SendMessage ("Play");
			Back.instance.scene = 3;
			CacheNav5.SetActive (true);
			CacheTrigger.SetActive (false);
			PipeTrigger.SetActive (false);
		}
		else if (Back.instance.sceneBack == 6) 
		{
			Back.instance.sceneBack = 0;
			CrankPath6.SendMessage ("Reverse");
			CrankPath6.SendMessage ("Play");
			Back.instance.scene = 3;
			CrankTrigger.SetActive (false);
			CrankNav6.SetActive (true);
		}
	}

	/// <summary>
	/// Camera path objects, numbered to match the sceneBack code that GoBack reverses.
	/// </summary>
	public GameObject SmasherPath1;
	public GameObject BoatPath2;
	public GameObject GapViewPath3;
	public GameObject GapClosePath4;
	public GameObject CachePath5;
	public GameObject CrankPath6;	

	public GameObject SmasherNav1;
	public GameObject BoatNav2;
	public GameObject GapViewNav3;
	public GameObject DoorExitNav4;
	public GameObject CacheNav5;
	public GameObject CrankNav6;

	public GameObject SmasherTrigger;
	public GameObject BoatTrigger;
	public GameObject GapTrigger;
	public GameObject CacheTrigger;
	public GameObject PipeTrigger;
	public GameObject CrankTrigger;
}

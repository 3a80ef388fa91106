/*
 * Publishes itself through a static instance in Awake, then on Start records room 14 as the
 * current room and saves it. GoBack reverses whichever path matches Back.sceneBack, returns the
 * view to scene 0 and reactivates that path's navigation object.
 */
using UnityEngine;
using System.Xml.Serialization;

public class Cat14BackController : MonoBehaviour
{

	public static Cat14BackController instance {
		get;
		private set;
	}

	void Awake ()
	{
		instance = this;
	}
	
	public GameObject VasePath1;
	public GameObject BlocksPath2;
	public GameObject StairsPath3;
	
	public GameObject VaseNav1;
	public GameObject BlocksNav2;
	public GameObject StairsNav3;

	public GameObject VaseTrigger;
	
	public GameObject SymbolTrigger;
	
	// Use this for initialization
	void Start ()
	{
		Inventory.instance.TitletoGame ();
		Back.instance.room = 14;
		ES2.Save (Back.instance.room, "catacombssave.sav?tag=room");
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	public void GoBack ()
	{
		// sceneBack values 1 to 3 pick the vase, blocks or stairs path and are reset to 0. Any
		// other value, including 0, does nothing.
		if (Back.instance.sceneBack == 1) {
			Back.instance.sceneBack = 0;
			VasePath1.SendMessage ("Reverse");
			VasePath1.SendMessage ("Play");
			Back.instance.scene = 0;
			VaseNav1.SetActive (true);
		} else if (Back.instance.sceneBack == 2) {
			Back.instance.sceneBack = 0;
			BlocksPath2.SendMessage ("Reverse");
			BlocksPath2.SendMessage ("Play");
			Back.instance.scene = 0;
			BlocksNav2.SetActive (true);
		} else if (Back.instance.sceneBack == 3) {
			Back.instance.sceneBack = 0;
			StairsPath3.SendMessage ("Reverse");
			StairsPath3.SendMessage ("Play");
			Back.instance.scene = 0;
			StairsNav3.SetActive (true);
		}
	}
}

/*
 * In the stairs view (scene 3), a click reports the door locked through the popup until
 * cat14LeverPulled is set. After that, it plays the exit path and, half a second later, resets the
 * scene and fades to catacombs15.
 */
using UnityEngine;
using System.Xml.Serialization;

public class Cat14DoorExitNav : MonoBehaviour
{

	public GameObject PathObject;
	
	// Use this for initialization
	void Start ()
	{
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	
	void OnMouseDown ()
	{
		//exit
		if (!Back.instance.transition && Back.instance.scene == 3) {
			if (Globals.instance.cat14LeverPulled) {
				PathObject.SendMessage ("Play");
				Invoke ("ChangeScene", 0.5f);
			} else if (!Globals.instance.cat14LeverPulled) {
				PopupController.instance.popupLabel.text = "The door is locked.";
				PopupController.instance.EnablePopup ();
			}
		}
	}

	void ChangeScene ()
	{
		Back.instance.scene = 0;
		FadeScreen.instance.fadeLevel = "catacombs15";
		FadeScreen.instance.StartFade ();
	}
}

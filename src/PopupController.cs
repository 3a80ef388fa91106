using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PopupController : MonoBehaviour
{
	public GameObject popupLabelGameObject;						//Reference for popup GameObject
	public UILabel popupLabel;									//Reference for popup GameObject UILabel attached Component
	public bool popupActive;									//Indicates whether popup is currently being displayed

	public static PopupController instance { get; private set; }		//Static PopupController object can be referenced from any script to directly access this script's Components and variables

	private void Awake ()
	{
		// Set in Awake so other scripts can use it from their Start onward. If more than one
		// exists, the last to wake wins.
		instance = this;										//Initialize static PopupController object with values
	}

	private void Start ()
	{
		// Overwrites any UILabel assigned in the Inspector with the one found on
		// popupLabelGameObject.
		popupLabel = popupLabelGameObject.GetComponent <UILabel> ();		//Get GameObject UILabel Component
		popupActive = false;													//Initialize popup active check
		popupLabelGameObject.SetActive (false);									//Disable popup GameObject
	}

    private void Update ()
	{
		
	}

	public void EnablePopup ()					//Function for playing popup sound and enabling popup GameObject, which is disabled again after a set duration
	{
		GetComponent <AudioSource> ().Play ();					//Play popup show sound
		popupActive = true;										//Set popup active check
		popupLabelGameObject.SetActive (true);					//Enable popup

		// The string form is needed because StopCoroutine by name only stops coroutines started by
		// name. This restarts the three-second timer on every call.
		StopCoroutine ("PopupWait");					//Resets PopupWait Coroutine
		StartCoroutine ("PopupWait");					//Starts wait before popup is disabled
	}

	IEnumerator PopupWait ()											//Coroutine for disabling popup
	{
		yield return new WaitForSeconds (3f);						//Waits three seconds
		popupLabelGameObject.SetActive (false);						//Disables popup
		// Cleared only after hiding, so new popups stay blocked until the old one is gone.
		popupActive = false;										//Updates popup active check
	}
}

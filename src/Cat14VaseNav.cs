/*
 * Moves the view to the vase when clicked, if no fade is running and the view is at scene 0: plays
 * the path, sets scene 1, enables the vase trigger and hides this nav.
 */
using UnityEngine;

public class Cat14VaseNav : MonoBehaviour {

	/// <summary>
	/// Not saved, so it starts false whenever this object is loaded again.
	/// </summary>
	bool playedOnce;

	public GameObject PathObject;

	void Awake () {
	
	}
	
	void Start () {
	
	}
	
	void Update () {
	
	}

	void OnMouseDown () {

		if(Back.instance.transition == false && Back.instance.scene == 0) {

			// Check if we have already played once
			if(playedOnce == false) {

				PathObject.SendMessage("Play");
				Back.instance.scene = 1;
				playedOnce = true;
				Cat14BackController.instance.VaseTrigger.SetActive(true);
				Cat14BackController.instance.VaseNav1.SetActive(false);

			}  else if(playedOnce == true) { 
				
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 1;
				Cat14BackController.instance.VaseTrigger.SetActive(true);
				Cat14BackController.instance.VaseNav1.SetActive(false);

			}


		}
	}
}

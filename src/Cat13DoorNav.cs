/*
 * In the main view (scene 0), a click plays the door camera path, sets the view to 3 and hides the
 * door nav object until GoBack shows it again. The first click only sends Play. Later clicks send
 * Reverse first, to match the Reverse that GoBack sends.
 */
using UnityEngine;

public class Cat13DoorNav : MonoBehaviour {

	private bool playedOnce;
	
	public GameObject PathObject;

	// Use this for initialization
	void Awake () {
		
	}
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown () {
		if (!Back.instance.transition && Back.instance.scene == 0){
			if(!playedOnce){
				PathObject.SendMessage("Play");
				Back.instance.scene = 3;
				playedOnce = true;
				Cat13BackController.instance.DoorNav3.SetActive(false);
				
			} else if (playedOnce){
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");		
				Back.instance.scene = 3;
				Cat13BackController.instance.DoorNav3.SetActive(false);
				
			}
		}
	}
}

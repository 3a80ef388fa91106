using UnityEngine;

/// <summary>
/// Moves the camera to the door view (scene 3), where the exit hotspot works.
/// </summary>
public class Cat17DoorNav : MonoBehaviour {
	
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
				Back.instance.scene = 3;
				playedOnce = true;
				
				// Disable Nav after set
				Cat17BackController.instance.DoorNav3.SetActive(false);
				
			} else if(playedOnce == true) { 
				
				// The path was reversed by GoBack, so it is reversed again to play forward.
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 3;
				
				// Disable Nav after set
				Cat17BackController.instance.DoorNav3.SetActive(false);
				
			}
		}
	}
}

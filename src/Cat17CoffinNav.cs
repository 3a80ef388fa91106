using UnityEngine;

/// <summary>
/// Moves the camera to the coffin view (scene 1) and hides its hotspot until GoBack.
/// </summary>
public class Cat17CoffinNav : MonoBehaviour {
	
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
				
				// Disable Nav after set
				Cat17BackController.instance.CoffinNav1.SetActive(false);
				
			} else if(playedOnce == true) { 
				
				// The path was reversed by GoBack, so it is reversed again to play forward.
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 1;
				
				// Disable Nav after set
				Cat17BackController.instance.CoffinNav1.SetActive(false);
				
			}
		}
	}
}

using UnityEngine;

/// <summary>
/// Moves the camera to the table view (scene 3), where the note hotspots work.
/// </summary>
public class Cat16TableNav : MonoBehaviour {
	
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
				Cat16BackController.instance.TableNav3.SetActive(false);
				
			} else if(playedOnce == true) { 
				
				// The path was reversed by GoBack, so it is reversed again to play forward.
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 3;

				// Disable Nav after set
				Cat16BackController.instance.TableNav3.SetActive(false);
				
			}
		}
	}
}

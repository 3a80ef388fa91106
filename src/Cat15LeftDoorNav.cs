using UnityEngine;

/// <summary>
/// Plays the path to the left door and then leaves for catacombs16.
/// </summary>
public class Cat15LeftDoorNav : MonoBehaviour {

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


			// The fade starts 0.5 seconds later so part of the camera move is seen first.
			PathObject.SendMessage("Play");
			
			// Start timer to fade into next room
			Invoke("ChangeScene", 0.5f);
			
		}
	}
	
	/// <summary>
	/// Resets scene to 0 so the next room starts in its overview.
	/// </summary>
	void ChangeScene() {

		// Update our scene position
		Back.instance.scene = 0;
		
		// Fade into next scene
		FadeScreen.instance.fadeLevel = "catacombs16";
		FadeScreen.instance.StartFade();
		
	}
}

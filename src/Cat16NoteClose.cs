using UnityEngine;

/// <summary>
/// Closes the note; only works in the table view (scene 3).
/// </summary>
public class Cat16NoteClose : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	// Mouse Down Close Note
	void OnMouseDown () {
		
		// Check that we are not fading into scene
		if(Back.instance.transition == false && Back.instance.scene == 3) { 
			
			// Hide Note
			gameObject.SetActive(false);
			
		}
		
	}
}

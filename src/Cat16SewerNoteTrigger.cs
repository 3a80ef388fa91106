using UnityEngine;

/// <summary>
/// Opens the sewer note, only from the table view (scene 3).
/// </summary>
public class Cat16SewerNoteTrigger : MonoBehaviour {

	// Declare animation GameObject
	public GameObject paperSpriteObject;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown () {
		
		// Check that we are not fading into scene
		if(Back.instance.transition == false && Back.instance.scene == 3) {
			
			// Play sound
			GetComponent<AudioSource>().Play();

			// Show message
			paperSpriteObject.SetActive(true);
			
		}
		
	}
}

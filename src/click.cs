using UnityEngine;

public class click : MonoBehaviour {

	public GameObject ActivateGameObject;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
		{
	
		// Loads the scene through the fade, not directly, so the screen fades out first.
		FadeScreen.instance.fadeLevel = "catacombs9";
		FadeScreen.instance.StartFade();
		
		}
}

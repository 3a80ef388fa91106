using UnityEngine;

public class UIMapBG : MonoBehaviour {

	public GameObject mapGameObject;

	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Any press on the map background requests a close; UIMap's Update performs it on its next
	/// frame.
	/// </summary>
	private void OnPress(bool isPressed)
	{
		if (isPressed)
		{
			Globals.instance.closeMap = true;
			Back.instance.transition = false;
		}
	}

	



	
}

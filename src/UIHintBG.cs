using UnityEngine;

public class UIHintBG : MonoBehaviour {

	public GameObject HintBGGameObject;
	public GameObject titleHintsGameObject;
	public GameObject hintsRow1GameObject;
	public GameObject hintsCurRoomGameObject;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Any press on the hint background flags the hints to close and clears the transition lock so
	/// other buttons respond again.
	/// </summary>
	private void OnPress(bool isPressed)
	{
		if (isPressed)
		{
			Globals.instance.closeHints = true;
			Back.instance.transition = false;
		}
	}





}

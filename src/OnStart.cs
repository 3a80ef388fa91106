using UnityEngine;

public class OnStart : MonoBehaviour		//Disables item GameObjects upon start of level
{
	public GameObject keyGameObject;
	public GameObject candleGameObject;

	/// <summary>
	/// Awake runs before any Start, so both items are hidden from the first frame.
	/// </summary>
	private void Awake ()
	{
		keyGameObject.SetActive (false);
		candleGameObject.SetActive (false);
	}

	private void Start ()
	{
		
	}

	private void Update ()
	{
		
	}
}

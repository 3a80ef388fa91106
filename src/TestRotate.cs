/*
 * Rotates rotateObject once at start to (0, -30, 20.5) degrees over 5.3 seconds, easing in and
 * out.
 */
using UnityEngine;

public class TestRotate : MonoBehaviour
{
	public GameObject rotateObject;

	void Start ()
	{
		iTween.RotateTo (rotateObject, iTween.Hash ("rotation", new Vector3 (0f, -30f, 20.5f), "easeType", iTween.EaseType.easeInOutSine, "time", 5.3f));
	}

	void Update ()
	{
	
	}
}

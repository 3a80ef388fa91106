/*
 * Moves the cube along CubePath over 3 seconds. iTween's oncomplete then calls MoveSphere on this
 * object, which moves the sphere along SpherePath, so the two moves run one after the other.
 */
using UnityEngine;

public class TestiTween : MonoBehaviour
{
	public GameObject cubeObject;
	public GameObject sphereObject;

	void Start ()
	{
		iTween.MoveTo (
			cubeObject, 
			iTween.Hash (
				"path", 
				iTweenPath.GetPath ("CubePath"), 
				"time", 
				3, 
				"easeType", 
				iTween.EaseType.easeInOutSine, 
				"oncomplete", 
				"MoveSphere", 
				"oncompletetarget", 
				gameObject));
	}

	void Update ()
	{
	
	}

	void MoveSphere()
	{
		iTween.MoveTo (sphereObject, iTween.Hash ("path", iTweenPath.GetPath ("SpherePath"), "time", 3, "easeType", iTween.EaseType.easeInOutSine));
	}
}

/*
 * A click sets FadeScreen's target level, then starts the screen fade.
 */
using UnityEngine;

public class TestTransition : MonoBehaviour
{
	
	void Start()
	{
		
	}
	
	void Update()
	{
		
	}
	
	void OnMouseDown() {


		FadeScreen.instance.fadeLevel = "catacombs1";
		FadeScreen.instance.StartFade ();



	}
	
	
}

/*
 * Press-down on this icon marks the tutorial hammer selected and plays the select sound, with no
 * other checks.
 */
using UnityEngine;

public class HowtoPlayHammerIcon : MonoBehaviour
{

	
	void Start()
	{

	}
	
	void Update()
	{
		
	}
	
	void OnPress(bool isPressed) {
		

		if (isPressed) {
						Globals.instance.howtoplayHammerSelected = true;
						Inventory.instance.selectItemSound.Play ();
				}


	

	
}
}

/*
 * Clicking the tutorial hammer picks it up, but only while how-to-play is active and no transition
 * runs: it sets the picked flag, plays a sound and hides the hammer.
 */
using UnityEngine;

public class HowtoPlayHammer : MonoBehaviour
{
	public GameObject hammerGameObject;

	void Start()
	{
	
	}
	
	void Update()
	{
		
	}
	
	void OnMouseDown() {
		if (!Back.instance.transition && Globals.instance.howtoplayActive) {
						Globals.instance.howtoplayHammerPicked = true;
						Inventory.instance.pickupSound.Play ();
						hammerGameObject.SetActive (false);
				}
	}
	
	
}

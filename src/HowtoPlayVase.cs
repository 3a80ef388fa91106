/*
 * Clicking breaks the tutorial vase once the hammer has been picked, playing the break animation
 * and sound.
 */
using UnityEngine;

public class HowtoPlayVase : MonoBehaviour
{
	public GameObject vaseGameObject;
	private Animator vaseAnimation;
	public GameObject vaseactualGameObject;
	
	void Start()
	{
	vaseAnimation = vaseGameObject.GetComponent<Animator>();
	}
	
	void Update()
	{
		
	}
	
	void OnMouseDown() {
		// howtoplayvaseBroken is set inside this branch, so later clicks fail the check for as
		// long as the flag stays true.
		if (!Back.instance.transition && Globals.instance.howtoplayActive && Globals.instance.howtoplayHammerPicked && !Globals.instance.howtoplayvaseBroken) {	
						vaseAnimation.SetBool ("reset", false);
						vaseAnimation.SetBool ("break", true);
						vaseactualGameObject.SetActive (false);
						Globals.instance.howtoplayvaseBroken = true;
						this.GetComponent<AudioSource> ().Play ();
				}
	}
	
	
}

/*
 * In view 3, the first click plays the door-opening animation and the door sound. Any later click
 * sets the view back to 0 and fades to the "catacombs14" level through FadeScreen. dooropen is not
 * saved, so the door must be opened again after each scene load.
 */
using UnityEngine;

public class Cat13DoorTrigger : MonoBehaviour {
	private bool dooropen;
	public GameObject doorGameObject;
	Animator doorAnimation;
	
	// Use this for initialization
	void Start () {
		doorAnimation = doorGameObject.GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown(){
		if (!Back.instance.transition && Back.instance.scene == 3){
			
			if(!dooropen){
				dooropen = true;
				doorAnimation.SetBool("opendoor", true);
				Inventory.instance.doorSound.Play();
			} else if (dooropen){
				ChangeScene();
			}
		}
	}
	
	void ChangeScene() {
		Back.instance.scene = 0;
		FadeScreen.instance.fadeLevel = "catacombs14";
		FadeScreen.instance.StartFade();
	}
}

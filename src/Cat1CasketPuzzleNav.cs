/*
 * Moves from the casket view (scene 1) to view 11 only once cat1WoodBurnt is set. Before that, any
 * click outside a transition shows a reach message, whatever the current scene. No nav is hidden
 * here, and GoBack case 11 returns to scene 1.
 */
using UnityEngine;

public class Cat1CasketPuzzleNav : MonoBehaviour {

	bool playedOnce;

	public GameObject PathObject;

	void Awake () {}

	void Start () {}
	
	void Update () {}

	void OnMouseDown(){	

		if(Back.instance.transition == false && Globals.instance.cat1WoodBurnt == true){

			if(Back.instance.scene == 1){

				if(playedOnce == false){
						
					PathObject.SendMessage ("Play");

					Back.instance.scene = 11;

					playedOnce = true;
						
				}else if(playedOnce == true){

					PathObject.SendMessage ("Reverse");
						
					PathObject.SendMessage ("Play");
						
					Back.instance.scene = 11;
						
				}
			}
		}else if(Back.instance.transition == false && Globals.instance.cat1WoodBurnt == false){

			PopupController.instance.popupLabel.text = "You try to check under the banner, but it is too high to reach.";

			PopupController.instance.EnablePopup();
		}
	}
}

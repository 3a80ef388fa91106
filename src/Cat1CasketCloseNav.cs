/*
 * Moves from the casket view (scene 1) to the close-casket view (scene 6) and hides casketCloseNav
 * until GoBack case 6 shows it again. The first visit sends Play only; later visits send Reverse
 * before Play.
 */
using UnityEngine;

public class Cat1CasketCloseNav : MonoBehaviour {

	bool playedOnce;

	public GameObject PathObject;

	void Awake () {}

	void Start () {}
	
	void Update () {}

	void OnMouseDown(){

		if(Back.instance.scene == 1 && Back.instance.transition == false){

			if(playedOnce == false){

				PathObject.SendMessage ("Play");

				Back.instance.scene = 6;

				playedOnce = true;

				Cat1BackController.instance.casketCloseNav.SetActive(false);

			}else if(playedOnce == true){

				PathObject.SendMessage ("Reverse");

				PathObject.SendMessage ("Play");

				Back.instance.scene = 6;

				Cat1BackController.instance.casketCloseNav.SetActive(false);

			}
		}
	}
}

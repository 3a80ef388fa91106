/*
 * Moves from the overview (scene 0) into the casket view (scene 1) and hides casketNav, which
 * GoBack case 1 turns back on. After the first trip, each click sends Reverse before Play, the
 * same pair GoBack sends when leaving.
 */
using UnityEngine;

public class Cat1CasketNav : MonoBehaviour {

	bool playedOnce;

	public GameObject PathObject;

	void Awake () {}

	void Start () {}
	
	void Update () {}

	void OnMouseDown(){

		if(Back.instance.scene == 0 && Back.instance.transition == false){

			if(playedOnce == false){

				PathObject.SendMessage ("Play");

				Back.instance.scene = 1;

				playedOnce = true;

				Cat1BackController.instance.casketNav.SetActive(false);
				
			}else if(playedOnce == true){

				PathObject.SendMessage ("Reverse");

				PathObject.SendMessage ("Play");
				
				Back.instance.scene = 1;

				Cat1BackController.instance.casketNav.SetActive(false);

			}
		}
	}
}

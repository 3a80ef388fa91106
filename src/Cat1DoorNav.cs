/*
 * Takes the overview (scene 0) to the door view (scene 3) and hides cat1doornav; GoBack case 3
 * shows doorNav again. Repeat visits send Reverse before Play.
 */
using UnityEngine;

public class Cat1DoorNav : MonoBehaviour {

	bool playedOnce;
	
	public GameObject PathObject;
	
	public GameObject cat1doornav;

	void Awake () {}

	void Start () {}
	
	void Update () {}

	void OnMouseDown(){

		if(Back.instance.scene == 0 && Back.instance.transition == false){

			if(playedOnce == false){

				PathObject.SendMessage ("Play");

				Back.instance.scene = 3;

				playedOnce = true;

				cat1doornav.SetActive(false);

			}else if(playedOnce == true){

				PathObject.SendMessage ("Reverse");

				PathObject.SendMessage ("Play");

				Back.instance.scene = 3;

				cat1doornav.SetActive(false);

			}
		}
	}
}

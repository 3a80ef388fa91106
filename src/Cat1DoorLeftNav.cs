/*
 * Takes the door view (scene 3) to the left-door view (scene 4) and hides its nav through the
 * cat1doorleftnav field; GoBack case 4 shows it again. Repeat visits send Reverse before Play.
 */
using UnityEngine;

public class Cat1DoorLeftNav : MonoBehaviour {

	bool playedOnce;

	public GameObject PathObject;

	public GameObject cat1doorleftnav;

	void Awake () {}

	void Start () {}
	
	void Update () {}

	void OnMouseDown(){

		if(Back.instance.scene == 3 && Back.instance.transition == false){

			if(playedOnce == false){

				PathObject.SendMessage ("Play");

				Back.instance.scene = 4;

				playedOnce = true;

				cat1doorleftnav.SetActive(false);

			}else if(playedOnce == true){

				PathObject.SendMessage ("Reverse");

				PathObject.SendMessage ("Play");

				Back.instance.scene = 4;

				cat1doorleftnav.SetActive(false);

			}
		}
	}
}

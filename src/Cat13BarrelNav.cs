/*
 * In the main view (scene 0), a click plays the barrel camera path, sets the view to 2 and hides
 * the barrel nav object until GoBack shows it again. The first click only sends Play. Later clicks
 * send Reverse first, to match the Reverse that GoBack sends.
 */
using UnityEngine;

public class Cat13BarrelNav : MonoBehaviour {

	private bool playedOnce;
	
	public GameObject PathObject;

	// Use this for initialization
	void Awake () {
		
	}
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnMouseDown () {
		if (!Back.instance.transition && Back.instance.scene == 0){
			if(!playedOnce){
				PathObject.SendMessage("Play");
				Back.instance.scene = 2;
				playedOnce = true;
				Cat13BackController.instance.BarrelNav2.SetActive(false);
				
			} else if (playedOnce){
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");		
				Back.instance.scene = 2;
				Cat13BackController.instance.BarrelNav2.SetActive(false);
				
			}
		}
	}
}

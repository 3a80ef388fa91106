/*
 * Takes the door view (scene 3) to the right-door view (scene 5). It turns on the skeleton trigger
 * and hides the right-door nav through Cat1BackController's shared references. GoBack case 5
 * undoes both and also shows the left-door nav. Later visits send Reverse before Play.
 */
using UnityEngine;

public class Cat1DoorRightNav : MonoBehaviour {

	bool playedOnce;
	
	public GameObject PathObject;
	
	void Awake () {}

	void Start () {}
	
	void Update () {}

	void OnMouseDown(){
		
		if(Back.instance.scene == 3 && Back.instance.transition == false){
			
			if(playedOnce == false){
				
				PathObject.SendMessage ("Play");
				
				Back.instance.scene = 5;
				
				playedOnce = true;

				Cat1BackController.instance.skeletonTrigger.SetActive(true);
				
				Cat1BackController.instance.doorRightNav.SetActive(false);
				
			}else if(playedOnce == true){
				
				PathObject.SendMessage ("Reverse");
				
				PathObject.SendMessage ("Play");
				
				Back.instance.scene = 5;

				Cat1BackController.instance.skeletonTrigger.SetActive(true);
				
				Cat1BackController.instance.doorRightNav.SetActive(false);
				
			}
		}
	}
}

/*
 * Moves the view from scene 0 to scene 3 on click, hiding the table navigation object and enabling
 * the barrel trigger.
 */
using UnityEngine;

public class Cat4TableNav : MonoBehaviour {

	private bool playedOnce;
	public GameObject PathObject;
	 
	void Awake () {
		
	}

	void Start () {
  
	}
    
	void Update () {
       
	}
   
	void OnMouseDown () {
		if (!Back.instance.transition) {
			if (Back.instance.scene == 0) {
				// Later clicks send Reverse before Play to the same path.
				if (!playedOnce) {
					 PathObject.SendMessage ("Play");
					 Back.instance.scene = 3;
					 playedOnce = true;
					 Cat4BackController.instance.tableNav3.SetActive(false);
					 Cat4BackController.instance.barrelTrigger.SetActive(true);
				} else if (playedOnce) {
					 PathObject.SendMessage ("Reverse");
					 PathObject.SendMessage ("Play");
					 Back.instance.scene = 3;
					 Cat4BackController.instance.tableNav3.SetActive(false);
					 Cat4BackController.instance.barrelTrigger.SetActive(true);
				}
						
			}
		}
	
	}
	

}

using UnityEngine;

/// <summary>
/// Hotspot from the left door view (4) to the puzzle close-up (8); it is disabled once solved so
/// the rows cannot be changed.
/// </summary>
public class Cat1PuzzleCloseNav : MonoBehaviour {

	bool playedOnce;

	public GameObject PathObject;

	void Awake () {}

	void Start () {}
	
	void Update () {}

	void OnMouseDown(){	

		if(Back.instance.transition == false && Globals.instance.cat1PuzzleUnlocked == false){
			
			if(Back.instance.scene == 4){

				// Later visits reverse the path first, undoing the reversal left by GoBack.
				if(playedOnce == false){
					
					PathObject.SendMessage ("Play");
					
					Back.instance.scene = 8;
					
					playedOnce = true;

					Cat1BackController.instance.doorLeftPuzzleNav.SetActive(false);
					
				}else if(playedOnce == true){
					
					PathObject.SendMessage ("Reverse");
					
					PathObject.SendMessage ("Play");
					
					Back.instance.scene = 8;

					Cat1BackController.instance.doorLeftPuzzleNav.SetActive(false);
					
				}
			}

		}else if(Back.instance.transition == false && Globals.instance.cat1PuzzleUnlocked == true){

			PopupController.instance.popupLabel.text = "The symbols have locked in place.";
			
			PopupController.instance.EnablePopup();
		}
	}

}

using UnityEngine;

/// <summary>
/// Hotspot from the left door view (4) to the chest (9); it only opens after the puzzle is solved.
/// </summary>
public class Cat1PuzzleChestNav : MonoBehaviour {

	bool playedOnce;

	public GameObject PathObject;

	void Awake () {}

	void Start () {}
	
	void Update () {}

	void OnMouseDown(){	
		
		if(Back.instance.transition == false){

			if(Back.instance.scene == 4 && Globals.instance.cat1PuzzleUnlocked == true){
				
				// The first Play runs the path forward; later clicks reverse it back to forward
				// first.
				if(playedOnce == false){
					
					PathObject.SendMessage ("Play");
					
					Back.instance.scene = 9;
					
					playedOnce = true;

					Cat1BackController.instance.doorLeftChestNav.SetActive(false);
					
				}else if(playedOnce == true){
					
					PathObject.SendMessage ("Reverse");
					
					PathObject.SendMessage ("Play");
					
					Back.instance.scene = 9;

					Cat1BackController.instance.doorLeftChestNav.SetActive(false);
					
				}

			}else if(Back.instance.scene == 4 && Globals.instance.cat1PuzzleUnlocked == false){

				PopupController.instance.popupLabel.text = "The chest is locked.";
				
				PopupController.instance.EnablePopup();

			}
		}
	}
}

/*
 * From scene state 1, a click moves the view to the armor stand. It sends Play to PathObject, with
 * Reverse first on repeat clicks. It then sets scene 4, enables the armor and dummy triggers and
 * hides armorNav4. Cat4BackController.GoBack's sceneBack 4 branch reverses this path and restores
 * these objects.
 */
using UnityEngine;

public class Cat4ArmorNav : MonoBehaviour {
	
	private bool playedOnce;
	public GameObject PathObject;
	// Use this for initialization
	void Awake ()
	{
	}
	
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {	
	}
	
	void OnMouseDown()
	{
		if(Back.instance.transition == false && Back.instance.scene == 1)
		{
			// playedOnce is per instance, so only the first click skips the Reverse message.
			if(playedOnce == false)
			{
				//Play forward
				PathObject.SendMessage("Play");
				Back.instance.scene = 4;
				playedOnce = true;
				Cat4BackController.instance.armorTrigger.SetActive(true);
				Cat4BackController.instance.dummyTrigger.SetActive(true);
				Cat4BackController.instance.armorNav4.SetActive(false);
			}
			
			else if(playedOnce == true)
			{
				//Play in reverse
				PathObject.SendMessage("Reverse");
				
				//Play forward
				PathObject.SendMessage("Play");
				Back.instance.scene = 4;
				Cat4BackController.instance.armorTrigger.SetActive(true);
				Cat4BackController.instance.dummyTrigger.SetActive(true);
				Cat4BackController.instance.armorNav4.SetActive(false);
			}
		}
	}
}

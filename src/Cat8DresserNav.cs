/*
 * Once the book is placed, a click in scene 0 plays a path, and 0.5 seconds later Invoke fades to
 * another level. While catStairsStoryPlayed is false it fades to catstairs and flags that story
 * active; otherwise it fades to catacombs9.
 */
using UnityEngine;

public class Cat8DresserNav : MonoBehaviour {

	bool playedOnce;

	public GameObject PathObject;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown()
	{
		if (Back.instance.transition == false) 
		{
			if(Back.instance.scene == 0 && Globals.instance.cat8BookPlaced == true)
			{
				if(Globals.instance.catStairsStoryPlayed == true)
				{
					PathObject.SendMessage("Play");
					Invoke("ChangeScene", 0.5f);
				}
				
				else if(Globals.instance.catStairsStoryPlayed == false)
				{
					PathObject.SendMessage("Play");
					Invoke("ChangeSceneCorridor", 0.5f);
				}

			}
		}
		

		
		
	}

	/// <summary>
	/// Invoke calls both of these by name, so renaming either breaks the call without a compile
	/// error.
	/// </summary>
	void ChangeSceneCorridor()
	{
		Globals.instance.catStairsStoryActive = true;
		Back.instance.scene = 0;
		FadeScreen.instance.fadeLevel = "catstairs";
		FadeScreen.instance.StartFade ();
	}

	void ChangeScene()
	{
		Back.instance.scene = 0;
		FadeScreen.instance.fadeLevel = "catacombs9";
		FadeScreen.instance.StartFade ();
	}
}

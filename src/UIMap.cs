/*
 * Shows and hides a map panel when pressed and highlights the label for the room stored in
 * Back.instance.room. OnPress opens the map when it is closed, and closes it on the next press.
 * The map can also be closed from outside: Update watches Globals.instance.closeMap, which UIMapBG
 * and UIHome set. Every close resets all labels to "mapbox", so the next open shows only the
 * current room highlighted. Start must fill the sprite fields before any press or close, because
 * CheckRoom and ResetLabels use them.
 */
using UnityEngine;

public class UIMap : MonoBehaviour {

	public GameObject mapGameObject;

	/// <summary>
	/// Each of the 18 rows pairs a label GameObject with the UISprite that Start reads from it.
	/// </summary>
	public GameObject room1LabelGameObject;
	public UISprite room1Label;

	public GameObject room2LabelGameObject;
	public UISprite room2Label;

	public GameObject room3LabelGameObject;
	public UISprite room3Label;

	public GameObject room4LabelGameObject;
	public UISprite room4Label;

	public GameObject room5LabelGameObject;
	public UISprite room5Label;

	public GameObject room6LabelGameObject;
	public UISprite room6Label;

	public GameObject room7LabelGameObject;
	public UISprite room7Label;

	public GameObject room8LabelGameObject;
	public UISprite room8Label;

	public GameObject room9LabelGameObject;
	public UISprite room9Label;

	public GameObject room10LabelGameObject;
	public UISprite room10Label;

	public GameObject room11LabelGameObject;
	public UISprite room11Label;

	public GameObject room12LabelGameObject;
	public UISprite room12Label;

	public GameObject room13LabelGameObject;
	public UISprite room13Label;

	public GameObject room14LabelGameObject;
	public UISprite room14Label;

	public GameObject room15LabelGameObject;
	public UISprite room15Label;

	public GameObject room16LabelGameObject;
	public UISprite room16Label;

	public GameObject room17LabelGameObject;
	public UISprite room17Label;

	public GameObject room18LabelGameObject;
	public UISprite room18Label;

	
	// Use this for initialization
	void Start () {
		// Start overwrites whatever sprite was assigned to these fields, so the GameObject fields
		// are the ones that decide which sprite each label uses.
		room1Label = room1LabelGameObject.GetComponent<UISprite>();
		room2Label = room2LabelGameObject.GetComponent<UISprite>();
		room3Label = room3LabelGameObject.GetComponent<UISprite>();
		room4Label = room4LabelGameObject.GetComponent<UISprite>();
		room5Label = room5LabelGameObject.GetComponent<UISprite>();
		room6Label = room6LabelGameObject.GetComponent<UISprite>();
		room7Label = room7LabelGameObject.GetComponent<UISprite>();
		room8Label = room8LabelGameObject.GetComponent<UISprite>();
		room9Label = room9LabelGameObject.GetComponent<UISprite>();
		room10Label = room10LabelGameObject.GetComponent<UISprite>();
		room11Label = room11LabelGameObject.GetComponent<UISprite>();
		room12Label = room12LabelGameObject.GetComponent<UISprite>();
		room13Label = room13LabelGameObject.GetComponent<UISprite>();
		room14Label = room14LabelGameObject.GetComponent<UISprite>();
		room15Label = room15LabelGameObject.GetComponent<UISprite>();
		room16Label = room16LabelGameObject.GetComponent<UISprite>();
		room17Label = room17LabelGameObject.GetComponent<UISprite>();
		room18Label = room18LabelGameObject.GetComponent<UISprite>();
	}
	
	// Update is called once per frame
	void Update () {
		// Update handles each close request once and then clears the flag. It leaves
		// Back.instance.transition alone, so the code that asks for the close must clear it
		// itself, as UIMapBG does.
		if (Globals.instance.closeMap)
		{
			ResetLabels();
			Globals.instance.closeMap = false;
			mapGameObject.SetActive(false);
			Globals.instance.mapOpen = false;		
		}
	}

	private void OnPress(bool isPressed)
	{
		if (isPressed)
		{
			// This opening branch sets transition, so UIHome, which checks that flag, ignores
			// presses while the map is open.
			if (!Globals.instance.mapOpen && !Back.instance.transition)
			{
				Back.instance.transition = true;
				mapGameObject.SetActive(true);
				Globals.instance.mapOpen = true;
				CheckRoom();
				//Play sound
				GetComponent<AudioSource>().Play();
			}
			else if (!Globals.instance.mapOpen && Globals.instance.hintsOpen)
			{
				// This branch is reached when a transition is already set but hints are open. It
				// sets closeHints to ask the hints panel to close, then opens the map the same way
				// as the branch above.
				Globals.instance.closeHints = true;
				Back.instance.transition = true;
				mapGameObject.SetActive(true);
				Globals.instance.mapOpen = true;
				CheckRoom();
				//Play sound
				GetComponent<AudioSource>().Play();
			}
			else if (Globals.instance.mapOpen)
			{
				// Closing clears transition. If the map is closed, a transition is set and hints
				// are not open, a press does nothing.
				ResetLabels();
				Back.instance.transition = false;
				mapGameObject.SetActive(false);
				Globals.instance.mapOpen = false;		
			}
		}
	}

	/// <summary>
	/// Room numbers do not all map to labels of the same number. Rooms 1–7 use labels 1–7, room 72
	/// uses room8Label, rooms 8–11 use labels 9–12, room 12 uses room18Label, and rooms 13–17 use
	/// their own numbers. For example, room 9 highlights room10Label. Any other room value
	/// highlights nothing. Only the current label is set here, which relies on the last close
	/// having reset the others.
	/// </summary>
	private void CheckRoom()
	{
		if (Back.instance.room == 1)
		{
			room1Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 2)
		{
			room2Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 3)
		{
			room3Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 4)
		{
			room4Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 5)
		{
			room5Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 6)
		{
			room6Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 7)
		{
			room7Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 72)
		{
			room8Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 8)
		{
			room9Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 9)
		{
			room10Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 10)
		{
			room11Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 11)
		{
			room12Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 12)
		{
			room18Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 13)
		{
			room13Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 14)
		{
			room14Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 15)
		{
			room15Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 16)
		{
			room16Label.spriteName = "mapboxcurrent";
		}
		else if (Back.instance.room == 17)
		{
			room17Label.spriteName = "mapboxcurrent";
		}
	}

	/// <summary>
	/// Both close paths call this. It returns all 18 labels to the plain "mapbox" sprite.
	/// </summary>
	private void ResetLabels()
	{
		room1Label.spriteName = "mapbox";
		room2Label.spriteName = "mapbox";
		room3Label.spriteName = "mapbox";
		room4Label.spriteName = "mapbox";
		room5Label.spriteName = "mapbox";
		room6Label.spriteName = "mapbox";
		room7Label.spriteName = "mapbox";
		room8Label.spriteName = "mapbox";
		room9Label.spriteName = "mapbox";
		room10Label.spriteName = "mapbox";
		room11Label.spriteName = "mapbox";
		room12Label.spriteName = "mapbox";
		room13Label.spriteName = "mapbox";
		room14Label.spriteName = "mapbox";
		room15Label.spriteName = "mapbox";
		room16Label.spriteName = "mapbox";
		room17Label.spriteName = "mapbox";
		room18Label.spriteName = "mapbox";

	}




	
}

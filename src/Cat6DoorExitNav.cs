/*
 * Exits to level catacombs7 from the door view (scene 3) once cat6ArrowPlaced is set: it plays the
 * exit path, then after 0.5 seconds resets scene to 0 and starts the fade.
 */
using UnityEngine;

public class Cat6DoorExitNav : MonoBehaviour {

    private bool playedOnce;
    public GameObject PathObject;

    void Awake()
    {

    }

    void Start()
    {

    }


    void Update()
    {

    }

    void OnMouseDown()
    {
        if (Back.instance.transition == false && Back.instance.scene == 3 && Globals.instance.cat6ArrowPlaced == true)
        {
            PathObject.SendMessage("Play");
            Invoke("ChangeScene", 0.5f);
        }
    }


    void ChangeScene()
    {
        Back.instance.scene = 0;
        FadeScreen.instance.fadeLevel = "catacombs7";
        FadeScreen.instance.StartFade();
    }
}

/*
 * Moves the camera from the overview (scene 0) to the door view (scene 3), hides this arrow and
 * shows the exit arrow, which Cat6BackController.GoBack hides again on return.
 */
using UnityEngine;

public class Cat6DoorNav : MonoBehaviour {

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
        if (Back.instance.transition == false && Back.instance.scene == 0)
        {

            // The first click plays the path as it is; later clicks send Reverse before Play,
            // matching the Reverse that GoBack sends when leaving scene 3.
            if (playedOnce == false)
            {
                PathObject.SendMessage("Play");
                Back.instance.scene = 3;
                playedOnce = true;

                Cat6BackController.instance.DoorNav3.SetActive(false);
                Cat6BackController.instance.DoorExitNav5.SetActive(true);
            }
            else if (playedOnce == true)
            {
                PathObject.SendMessage("Reverse");
                PathObject.SendMessage("Play");

                Back.instance.scene = 3;

                Cat6BackController.instance.DoorNav3.SetActive(false);
                Cat6BackController.instance.DoorExitNav5.SetActive(true);
            }

        }
    }
}

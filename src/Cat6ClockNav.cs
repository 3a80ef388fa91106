/*
 * Moves the camera from the room-6 overview (scene 0) to the clock view (scene 1) when its arrow
 * is clicked, hides this arrow and enables the pipe trigger.
 */
using UnityEngine;

public class Cat6ClockNav : MonoBehaviour {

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
            // matching the Reverse that Cat6BackController.GoBack sends when leaving scene 1.
            if (playedOnce == false)
            {
                PathObject.SendMessage("Play");
                Back.instance.scene = 1;
                playedOnce = true;

                Cat6BackController.instance.ClockNav1.SetActive(false);
                Cat6BackController.instance.PipeTrigger.SetActive(true);
            }
            else if (playedOnce == true)
            {
                PathObject.SendMessage("Reverse");
                PathObject.SendMessage("Play");

                Back.instance.scene = 1;

                Cat6BackController.instance.ClockNav1.SetActive(false);
                Cat6BackController.instance.PipeTrigger.SetActive(true);
            }

        }
    }

}

/*
 * Moves the camera from the door view (scene 3) to the target view (scene 4) and hides this arrow
 * until GoBack from scene 4 shows it again.
 */
using UnityEngine;

public class Cat6TargetNav : MonoBehaviour {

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
        if (Back.instance.transition == false && Back.instance.scene == 3)
        {

            // Reverse is sent before Play after the first trip, matching the Reverse that GoBack
            // sends from scene 4.
            if (playedOnce == false)
            {
                PathObject.SendMessage("Play");
                Back.instance.scene = 4;
                playedOnce = true;

                Cat6BackController.instance.TargetNav4.SetActive(false);
            }
            else if (playedOnce == true)
            {
                PathObject.SendMessage("Reverse");
                PathObject.SendMessage("Play");

                Back.instance.scene = 4;
                Cat6BackController.instance.TargetNav4.SetActive(false);
            }

        }
    }
}

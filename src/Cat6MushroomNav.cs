/*
 * Moves the camera from the overview (scene 0) to the mushroom view (scene 2) and hides this arrow
 * until Cat6BackController.GoBack shows it again.
 */
using UnityEngine;

public class Cat6MushroomNav : MonoBehaviour {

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

            // After the first trip, Reverse is sent before Play, matching the Reverse that GoBack
            // sends on the way back.
            if(playedOnce == false)
            {
                PathObject.SendMessage("Play");
                Back.instance.scene = 2;
                playedOnce = true;

                Cat6BackController.instance.MushroomNav2.SetActive(false);
            }
            else if(playedOnce == true)
            {
                PathObject.SendMessage("Reverse");
                PathObject.SendMessage("Play");

                Back.instance.scene = 2;
                Cat6BackController.instance.MushroomNav2.SetActive(false);
            }

        }
    }
}

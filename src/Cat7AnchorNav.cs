/*
 * Moves the camera from scene 3 to the anchor view (scene 6) and hides this arrow, which is held
 * on Cat7_2BackController.
 */
using UnityEngine;

public class Cat7AnchorNav : MonoBehaviour {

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

            // Later trips send Reverse before Play, as the other navigation arrows do.
            if (playedOnce == false)
            {
                PathObject.SendMessage("Play");
                Back.instance.scene = 6;
                playedOnce = true;

                Cat7_2BackController.instance.AnchorNav6.SetActive(false);
            }
            else if (playedOnce == true)
            {
                PathObject.SendMessage("Reverse");
                PathObject.SendMessage("Play");

                Back.instance.scene = 6;
                Cat7_2BackController.instance.AnchorNav6.SetActive(false);
            }

        }
    }
}

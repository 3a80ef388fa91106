/*
 * Clicking the pipe in view 0 runs the path into view 2 and hides PipeNav2 on Cat7BackController.
 * Cat7BackController.GoBack with sceneBack 2 shows PipeNav2 again on the way back to view 0. The
 * first trip sends only Play, and later trips send Reverse before Play.
 */
using UnityEngine;

public class Cat7PipeNav : MonoBehaviour
{
    bool playedOnce;
    public GameObject PathObject;
    void Awake()
    {
        
    }
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    private void OnMouseDown()
    {
        if (Back.instance.transition == false)
        {
            if (Back.instance.scene == 0)
            {
                if (playedOnce == false)
                {
                    PathObject.SendMessage("Play");
                    Back.instance.scene = 2;
                    playedOnce = true;
                    Cat7BackController.instance.PipeNav2.SetActive(false);
                }
                else if (playedOnce == true)
                {
                    PathObject.SendMessage("Reverse");
                    PathObject.SendMessage("Play");
                    Back.instance.scene = 2;
                    Cat7BackController.instance.PipeNav2.SetActive(false);
                }
            }
        }
    }
}

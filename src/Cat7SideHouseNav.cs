/*
 * Clicking the side of the house in view 3 runs the path into view 4. On Cat7_2BackController it
 * hides SideHouseNav4 and shows SideHouseCloseNav7. Cat7_2BackController.GoBack with sceneBack 4
 * reverses that swap and returns to view 3. The first trip sends only Play, and later trips send
 * Reverse before Play.
 */
using UnityEngine;

public class Cat7SideHouseNav : MonoBehaviour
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
        if((Back.instance.transition == false) && (Back.instance.scene == 3))
        {
            if (playedOnce == false)
            {
                PathObject.SendMessage("Play");
                Back.instance.scene = 4;
                playedOnce = true;
                Cat7_2BackController.instance.SideHouseNav4.SetActive(false);
                Cat7_2BackController.instance.SideHouseCloseNav7.SetActive(true);
            }
            else if (playedOnce == true)
            {
                PathObject.SendMessage("Reverse");
                PathObject.SendMessage("Play");
                Back.instance.scene = 4;
                Cat7_2BackController.instance.SideHouseNav4.SetActive(false);
                Cat7_2BackController.instance.SideHouseCloseNav7.SetActive(true);
            }
        }
    }
}

/*
 * Clicking the side of the house in view 4 runs the path into view 7. It also swaps the nav
 * objects on Cat7_2BackController, hiding SideHouseCloseNav7 and showing BarrelChestNav8.
 * Cat7_2BackController.GoBack with sceneBack 7 swaps them back and returns to view 4. The first
 * trip sends only Play, and later trips send Reverse first.
 */
using UnityEngine;

public class Cat7HouseSideCloseNav : MonoBehaviour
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
        if ((Back.instance.transition == false) && (Back.instance.scene == 4))
        {
            if (playedOnce == false)
            {
                PathObject.SendMessage("Play");
                Back.instance.scene = 7;
                playedOnce = true;
                Cat7_2BackController.instance.SideHouseCloseNav7.SetActive(false);
                Cat7_2BackController.instance.BarrelChestNav8.SetActive(true);
            }
            else if (playedOnce == true)
            {
                PathObject.SendMessage("Reverse");
                PathObject.SendMessage("Play");
                Back.instance.scene = 7;
                Cat7_2BackController.instance.SideHouseCloseNav7.SetActive(false);
                Cat7_2BackController.instance.BarrelChestNav8.SetActive(true);
            }
        }
    }
}

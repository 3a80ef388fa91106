/*
 * Opens the stone block view. In view 2, once the grain sack has been placed, a click runs the
 * path into view 9. Otherwise the click shows a popup saying that smoke hides the block.
 * Cat7BackController.GoBack with sceneBack 9 returns to view 2.
 */
using UnityEngine;

public class Cat7LavaSymbolTrigger : MonoBehaviour
{
    bool playedOnce;
    public GameObject PathObject;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void OnMouseDown()
    {
        if (Back.instance.transition == false)
        {
            if (Back.instance.scene == 2)
            {
                if (Globals.instance.cat7GrainSackPlaced == true)
                {
                    // The first trip sends only Play. Later trips send Reverse before Play.
                    if (playedOnce == false)
                    {
                        PathObject.SendMessage("Play");
                        Back.instance.scene = 9;
                        playedOnce = true;
                    }
                    else if (playedOnce == true)
                    {
                        PathObject.SendMessage("Reverse");
                        PathObject.SendMessage("Play");
                        Back.instance.scene = 9;
                    }
                }
                else if(Globals.instance.cat7GrainSackPlaced == false)
                {
                    PopupController.instance.popupLabel.text = ("The smoke is blocking your vision of the stone block.");
                    PopupController.instance.EnablePopup();
                }
            }
        }
    }
}

/*
 * Handles the pipe seen from the clock view. Using the rope hangs it on the pipe, and once the
 * rope is there, a click at scene 1 moves the camera along the path to the pipe view, scene 6.
 * Start shows the rope object if cat6RopePlaced was saved. Placing the rope uses it up from the
 * inventory, plays this object's sound and saves the flag. Cat6ClockNav enables this object when
 * entering scene 1, and Cat6BackController disables it when leaving.
 */
using UnityEngine;

public class Cat6PipeTrigger : MonoBehaviour {


    public GameObject ropeGameObject;



    private bool playedOnce;
    public GameObject PathObject;

    void Start()
    {

        CheckRope();
    }


    void Update()
    {

    }


    void CheckRope()
    {
        if (Globals.instance.cat6RopePlaced == true)
        {
            ropeGameObject.SetActive(true);
        }
    }

    void OnMouseDown()
    {
        // Only the travel branch checks the scene number; the other branches just need no
        // transition to be running.
        if (Back.instance.transition == false)
        {

                // if player has rope, remove rope from inventory and show it in scene
                if (Inventory.instance.ropeSelected == true)
                {
                    Inventory.instance.ropeSelected = false;
                    Inventory.instance.gameInventory.Remove("rope");
                    ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");


                    Inventory.instance.itemLabelGameObject.SetActive(false);
                    Inventory.instance.selectGameObject.SetActive(false);

                    Inventory.instance.ropePosition = -1;
                    ES2.Save(Inventory.instance.ropePosition, "catacombssave.sav?tag=ropePosition");

                    Inventory.instance.InventoryCheck();


                    PopupController.instance.popupLabelGameObject.SetActive(false);

                    GetComponent<AudioSource>().Play();

                    Globals.instance.cat6RopePlaced = true;
                    ES2.Save(Globals.instance.cat6RopePlaced, "catacombssave.sav?tag=cat6RopePlaced");


                    // Placing the rope does not move the camera; a further click is needed to
                    // travel to the pipe.
                    ropeGameObject.SetActive(true);


                }
                // if player does not have rope, pop up message
                else if (Inventory.instance.ropeSelected == false && Globals.instance.cat6RopePlaced == false)
                {
                    PopupController.instance.popupLabel.text = "An old pipe extends out from the cavern wall.";
                    PopupController.instance.EnablePopup();

                }





                // if there is a rope and scene is 1, lead player to pipe

                else if (Globals.instance.cat6RopePlaced == true && Back.instance.scene == 1)
                {

                    // The first trip plays the path as it is; later trips send Reverse before
                    // Play, matching the Reverse that GoBack sends when leaving scene 6.
                    if (playedOnce == false)
                    {
                        PathObject.SendMessage("Play");
                        Back.instance.scene = 6;
                        playedOnce = true;
                    }
                    else if (playedOnce == true)
                    {
                        PathObject.SendMessage("Reverse");
                        PathObject.SendMessage("Play");

                        Back.instance.scene = 6;
                    }

                }

        }

    }
}

/*
 * Holds room 6's navigation arrows and camera paths, and GoBack moves the camera back out of the
 * current sub-view. Start records room 6 in Back and saves it. The Nav scripts and
 * Cat6TargetTrigger reach these fields through the static instance set in Awake. GoBack reads
 * Back.sceneBack to choose which path to reverse, resets sceneBack to 0, sets the scene the camera
 * returns to and re-enables the matching arrow.
 */
using UnityEngine;

public class Cat6BackController : MonoBehaviour {


    // this is for the navigation arrows

    public GameObject ClockPath1;
    public GameObject MushroomPath2;
    public GameObject DoorPath3;
    public GameObject TargetPath4;
    public GameObject PipePath6;



    public GameObject ClockNav1;
    public GameObject MushroomNav2;
    public GameObject DoorNav3;
    public GameObject TargetNav4;
    public GameObject DoorExitNav5;
    public GameObject PipeTrigger;



    /// <summary>
    /// Set in Awake; the navigation and trigger scripts read the arrows through it.
    /// </summary>
    public static Cat6BackController instance { get; private set; }
    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        Inventory.instance.TitletoGame();

        Back.instance.room = 6;
        ES2.Save(Back.instance.room, "catacombssave.sav?tag=room");





    }


    void Update()
    {

    }

    public void GoBack()
    {
        // Each branch sends Reverse and then Play to the same path object, so the path plays back
        // toward the view it came from.
        if (Back.instance.sceneBack == 1) //from scene 1 go back
        {
            Back.instance.sceneBack = 0;
            ClockPath1.SendMessage("Reverse");
            ClockPath1.SendMessage("Play");
            Back.instance.scene = 0;

            ClockNav1.SetActive(true);
            // The pipe trigger is switched on by Cat6ClockNav when entering scene 1 and switched
            // off here when leaving it.
            PipeTrigger.SetActive(false);


        }
        else if (Back.instance.sceneBack == 2) //from scene 2 go back
        {
            Back.instance.sceneBack = 0;
            MushroomPath2.SendMessage("Reverse");
            MushroomPath2.SendMessage("Play");
            Back.instance.scene = 0;

            MushroomNav2.SetActive(true);


        }
        else if (Back.instance.sceneBack == 3) //from scene 3 go back
        {
            Back.instance.sceneBack = 0;
            DoorPath3.SendMessage("Reverse");
            DoorPath3.SendMessage("Play");
            Back.instance.scene = 0;

            DoorNav3.SetActive(true);
            // The exit arrow is shown by Cat6DoorNav at the door view and hidden again on the way
            // back.
            DoorExitNav5.SetActive(false);
        }
        else if (Back.instance.sceneBack == 4) //from scene 4 go back
        {
            Back.instance.sceneBack = 0;
            TargetPath4.SendMessage("Reverse");
            TargetPath4.SendMessage("Play");
            // Scene 4 is entered from scene 3, so going back lands at scene 3 rather than at the
            // overview, scene 0; in the same way, scene 6 returns to scene 1.
            Back.instance.scene = 3;

            TargetNav4.SetActive(true);


        }
        else if (Back.instance.sceneBack == 6) //from scene 6 go back
        {
            Back.instance.sceneBack = 0;
            PipePath6.SendMessage("Reverse");
            PipePath6.SendMessage("Play");
            Back.instance.scene = 1;

        }    
    }

}

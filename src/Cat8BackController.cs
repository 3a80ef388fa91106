/*
 * Runs the catacomb eight room. Start saves room 8 and leaves the view as the previous scene set
 * it. The static instance lets scripts such as Cat8BookshelfNav call GoBack. GoBack reads
 * sceneBack, clears it to 0 so the remaining checks fail, runs the matching path back and sets the
 * view, showing the desk or clock nav again where needed.
 */
using UnityEngine;

public class Cat8BackController : MonoBehaviour
{
    public GameObject DeskPath1;
    public GameObject ClockPath2;
    public GameObject BookshelfPath3;
    public GameObject ChestPath4;
    public GameObject ClockBackPath6;
    public GameObject ClockOpenedPath7;
    public GameObject ClockOpenedReversePath8;
    public GameObject DeskNav1;
    public GameObject ClockNav2;
    public GameObject BookshelfNav3;
    public GameObject ChestNav4;
    public GameObject paperPopup;
    public static Cat8BackController instance { get; private set; }
    void Awake()
    {
        instance = this;
    }
    // Start is called before the first frame update
    void Start()
    {
        Inventory.instance.TitletoGame();
        Back.instance.room = 8;
        ES2.Save(Back.instance.room, "catacombssave.sav?tag=room");
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void GoBack()
    {
        // Returning from the desk also hides paperPopup, so it does not stay over view 0.
        if (Back.instance.sceneBack == 1)
        {
            Back.instance.sceneBack = 0;
            DeskPath1.SendMessage("Reverse");
            DeskPath1.SendMessage("Play");
            Back.instance.scene = 0;
            DeskNav1.SetActive(true);
            paperPopup.SetActive(false);

        }
        if (Back.instance.sceneBack == 2)
        {
            Back.instance.sceneBack = 0;
            ClockPath2.SendMessage("Reverse");
            ClockPath2.SendMessage("Play");
            Back.instance.scene = 0;
            ClockNav2.SetActive(true);

        }
        // Cat8BookshelfNav.MoveBack sets sceneBack to 3 and calls GoBack, so this block runs right
        // after the book is placed.
        if (Back.instance.sceneBack == 3)
        {
            Back.instance.sceneBack = 0;
            BookshelfPath3.SendMessage("Reverse");
            BookshelfPath3.SendMessage("Play");
            Back.instance.scene = 0;

        }
        if (Back.instance.sceneBack == 4)
        {
            Back.instance.sceneBack = 0;
            ChestPath4.SendMessage("Reverse");
            ChestPath4.SendMessage("Play");
            Back.instance.scene = 0;
        }
        // sceneBack values 6 and 8 send only Play to their own paths rather than reversing a path.
        // Value 6 moves to view 8, and value 8 returns from there to view 0.
        if (Back.instance.sceneBack == 6)
        {
            Back.instance.sceneBack = 0;
            ClockBackPath6.SendMessage("Play");
            Back.instance.scene = 8;
        }
        if (Back.instance.sceneBack == 7)
        {
            Back.instance.sceneBack = 0;
            ClockOpenedPath7.SendMessage("Reverse");
            ClockOpenedPath7.SendMessage("Play");
            Back.instance.scene = 0;
        }
        if (Back.instance.sceneBack == 8)
        {
            Back.instance.sceneBack = 0;
            ClockOpenedReversePath8.SendMessage("Play");
            Back.instance.scene = 0;
        }
    }
}

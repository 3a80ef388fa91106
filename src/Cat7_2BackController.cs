/*
 * Runs the house area of catacomb seven. Start saves room 72 and sets the view to 3. The nav and
 * trigger scripts reach its path and nav objects through the static instance. GoBack dispatches on
 * Back.instance.sceneBack, clears it, runs that path in reverse, restores the view the path came
 * from, and shows again any nav object the forward trip hid.
 */
using UnityEngine;

public class Cat7_2BackController : MonoBehaviour
{
    public GameObject SideHousePath4;
    public GameObject HouseDoorPath5;
    public GameObject AnchorPath6;
    public GameObject SideHouseClosePath7;
    public GameObject BarrelChestPath8;
    public GameObject RoofPath11;
    public GameObject SideHouseNav4;
    public GameObject HouseDoorNav5;
    public GameObject AnchorNav6;
    public GameObject SideHouseCloseNav7;
    public GameObject BarrelChestNav8;
    public GameObject HousePipeTrigger;
    public GameObject anchorSymbol;
    public static Cat7_2BackController instance { get; private set; }
    void Awake()
    {
        instance = this;
    }
    // Start is called before the first frame update
    void Start()
    {
        Inventory.instance.TitletoGame();
        Back.instance.room = 72;
        ES2.Save(Back.instance.room, "catacombssave.sav?tag=room");
        Back.instance.scene = 3;
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void GoBack()
    {
        // Each block clears sceneBack to 0 first, so the later checks fail and at most one block
        // runs per call.
        if (Back.instance.sceneBack == 4)
        {
            Back.instance.sceneBack = 0;
            SideHousePath4.SendMessage("Reverse");
            SideHousePath4.SendMessage("Play");
            Back.instance.scene = 3;
            // Undoes Cat7SideHouseNav, which hid SideHouseNav4 and showed SideHouseCloseNav7.
            SideHouseCloseNav7.SetActive(false);
            SideHouseNav4.SetActive(true);
        }
        if (Back.instance.sceneBack == 5)
        {
            Back.instance.sceneBack = 0;
            HouseDoorPath5.SendMessage("Reverse");
            HouseDoorPath5.SendMessage("Play");
            Back.instance.scene = 3;
        }
        if (Back.instance.sceneBack == 6)
        {
            Back.instance.sceneBack = 0;
            AnchorPath6.SendMessage("Reverse");
            AnchorPath6.SendMessage("Play");
            Back.instance.scene = 3;
            // Leaving view 6 hides the anchor symbol and shows AnchorNav6 again.
            instance.anchorSymbol.SetActive(false);
            AnchorNav6.SetActive(true);
        }
        if (Back.instance.sceneBack == 7)
        {
            Back.instance.sceneBack = 0;
            SideHouseClosePath7.SendMessage("Reverse");
            SideHouseClosePath7.SendMessage("Play");
            // View 7 is reached from view 4 by Cat7HouseSideCloseNav, so the nav swap it made is
            // reversed here.
            Back.instance.scene = 4;
            BarrelChestNav8.SetActive(false);
            SideHouseCloseNav7.SetActive(true);
        }
        if (Back.instance.sceneBack == 8)
        {
            Back.instance.sceneBack = 0;
            BarrelChestPath8.SendMessage("Reverse");
            BarrelChestPath8.SendMessage("Play");
            Back.instance.scene = 7;

        }
        if (Back.instance.sceneBack == 11)
        {
            Back.instance.sceneBack = 0;
            RoofPath11.SendMessage("Reverse");
            RoofPath11.SendMessage("Play");
            // View 11 is entered from view 4 through Cat7PipeTrigger, so backing out returns
            // there.
            Back.instance.scene = 4;

        }
    }
}

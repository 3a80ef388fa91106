/*
 * Runs the first catacomb-seven room. On start it records room 7 in the save file, and it exposes
 * itself through a static instance so the nav scripts can reach its objects. GoBack reads
 * Back.instance.sceneBack, clears it to 0, sends Reverse then Play to the matching path object,
 * and puts Back.instance.scene back to the view that path left from.
 */
using UnityEngine;

public class Cat7BackController : MonoBehaviour
{
    public GameObject StumpPath1;
    public GameObject PipePath2;
    public GameObject CavePath3;
    public GameObject LavaPipePath9;
    public GameObject StumpNav1;
    public GameObject PipeNav2;
    public GameObject CaveNav3;
    public GameObject LavaPipeTrigger;
    public GameObject anchorSymbol;
    public static Cat7BackController instance { get; private set; }
    void Awake()
    {
        // Assigned in Awake, before any Start or click runs, so that Cat7PipeNav finds this object
        // when it reads instance.
        instance = this;
    }
    // Start is called before the first frame update
    void Start()
    {
        Inventory.instance.TitletoGame();
        Back.instance.room = 7;
        ES2.Save(Back.instance.room, "catacombssave.sav?tag=room");
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void GoBack()
    {
        if (Back.instance.sceneBack == 1)
        {
            Back.instance.sceneBack = 0;
            StumpPath1.SendMessage("Reverse");
            StumpPath1.SendMessage("Play");
            Back.instance.scene = 0;
        }
        else if (Back.instance.sceneBack == 2)
        {
            Back.instance.sceneBack = 0;
            PipePath2.SendMessage("Reverse");
            PipePath2.SendMessage("Play");
            Back.instance.scene = 0;
            // Cat7PipeNav hides PipeNav2 when it enters view 2, so returning from that view shows
            // it again.
            PipeNav2.SetActive(true);
        }
        else if (Back.instance.sceneBack == 3)
        {
            Back.instance.sceneBack = 0;
            CavePath3.SendMessage("Reverse");
            CavePath3.SendMessage("Play");
            Back.instance.scene = 0;
        }
        else if (Back.instance.sceneBack == 9)
        {
            Back.instance.sceneBack = 0;
            LavaPipePath9.SendMessage("Reverse");
            LavaPipePath9.SendMessage("Play");
            Back.instance.scene = 2;
        }
    }
}

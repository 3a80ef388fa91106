/*
 * Holds the shared navigation state read by the pickups and drives the back button. The current
 * room number, loaded from the save file at Start, decides which room's back controller handles a
 * press. Pickups read transition, and the shovel also reads scene, through the static instance.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Back : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so other scripts can reach it from their own Start and click handlers; if
    /// more than one Back exists, the last one to wake wins.
    /// </summary>
    public static Back instance { get; private set; }

    /// <summary>
    /// While this is true, back presses and item pickups do nothing.
    /// </summary>
    public bool transition;

    /// <summary>
    /// The shovel pickup works only when this is 6.
    /// </summary>
    public int scene;
    /// <summary>
    /// A copy of scene taken just before a back controller's GoBack runs.
    /// </summary>
    public int sceneBack;

    /// <summary>
    /// Selects the back controller in OnPress; 0 matches no case.
    /// </summary>
    public int room;

    private void Awake()
    {
        instance = this;
    }

    // Start is called before the first frame update
    private void Start()
    {
        // Starts at 0 and keeps that value when no room has been saved yet.
        room = 0;
        LoadRoom();
    }

    // Update is called once per frame
    private void Update()
    {
    }

    // The back button: the current room's controller leaves the view held in scene. Room 9 has no
    // back controller.
    private void OnPress(bool isPressed)
    {
        // Acts only when the button goes down, not when it is released.
        if (isPressed && !transition)
        {
            Inventory.instance.backSound.Play();
            // Captured before GoBack runs, so it holds the view that was being left.
            sceneBack = scene;
            // A room with no case, such as 0, still plays the sound and sets sceneBack but takes
            // no further action.
            switch (room)
            {
                case 1: Cat1BackController.instance.GoBack(); break;
                case 2: Cat2BackController.instance.GoBack(); break;
                case 3: Cat3BackController.instance.GoBack(); break;
                case 4: Cat4BackController.instance.GoBack(); break;
                case 5: Cat5BackController.instance.GoBack(); break;
                case 6: Cat6BackController.instance.GoBack(); break;
                case 7: Cat7BackController.instance.GoBack(); break;
                case 72: Cat7_2BackController.instance.GoBack(); break;
                case 8: Cat8BackController.instance.GoBack(); break;
                case 10: Cat10BackController.instance.GoBack(); break;
                case 11: Cat11BackController.instance.GoBack(); break;
                case 12: Cat12BackController.instance.GoBack(); break;
                case 13: Cat13BackController.instance.GoBack(); break;
                case 14: Cat14BackController.instance.GoBack(); break;
                case 15: Cat15BackController.instance.GoBack(); break;
                case 16: Cat16BackController.instance.GoBack(); break;
                case 17: Cat17BackController.instance.GoBack(); break;
            }
        }
    }

    private void LoadRoom()
    {
        // The Exists check lets a new game with no saved room keep room at 0 instead of loading a
        // missing tag.
        if (ES2.Exists("catacombssave.sav?tag=room"))
        {
            ES2.Load<int>("catacombssave.sav?tag=room");
            room = ES2.Load<int>("catacombssave.sav?tag=room");
        }
    }
}

using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Scene state the pickups read, including the transition flag.
/// </summary>
public class Back : MonoBehaviour
{
    public static Back instance { get; private set; }

    public bool transition;

    public int scene;
    public int sceneBack;

    public int room;

    private void Awake()
    {
        // Set in Awake so other scripts' Start and click handlers can use it.
        instance = this;
    }

    // Start is called before the first frame update
    private void Start()
    {
        // Room 0 is the default when no save holds a room.
        room = 0;
        LoadRoom();
    }

    // Update is called once per frame
    private void Update()
    {
    }

    private void LoadRoom()
    {
        // Loading is skipped when no room has been saved yet.
        if (ES2.Exists("catacombssave.sav?tag=room"))
        {
            ES2.Load<int>("catacombssave.sav?tag=room");
            room = ES2.Load<int>("catacombssave.sav?tag=room");
        }
    }
}

/*
 * Clicking the cave in view 0 runs its path. After 1.5 seconds the view is reset to 0 and the
 * screen fades to catacombs7_2, whose back controller then sets the view to 3.
 */
using UnityEngine;

public class Cat7CaveNav : MonoBehaviour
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
        if ((Back.instance.transition == false) && (Back.instance.scene == 0))
        {
            PathObject.SendMessage("Play");
            Invoke("ChangeScene", 1.5f);
        }
    }

    void ChangeScene()
    {
        Back.instance.scene = 0;
        FadeScreen.instance.fadeLevel = "catacombs7_2";
        FadeScreen.instance.StartFade();
    }
}

using UnityEngine;

/// <summary>
/// Hides the anchor symbol only while in the anchor view (scene 6) and no transition is running.
/// </summary>
public class cat7AnchorSymolClose : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void CloseSymbol()
    {
        if((Back.instance.transition == false) && (Back.instance.scene == 6))
        {
            gameObject.SetActive(false);
        }
    }
}

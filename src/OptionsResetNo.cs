/*
 * Dismisses the reset confirmation on press-down while it is open, hiding its four parts and
 * clearing areyousureopen so the other options buttons respond again.
 */
using UnityEngine;

public class OptionsResetNo : MonoBehaviour
{
	public GameObject bgGameObject;
	public GameObject txtGameObject;
	public GameObject yesGameObject;
	public GameObject noGameObject;
	
	void Start()
	{

	}
	
	void Update()
	{
		
	}
	
	void OnPress(bool isPressed) {
		
		
		if (isPressed && Globals.instance.areyousureopen) {
			Globals.instance.areyousureopen = false;
			bgGameObject.SetActive(false);
			txtGameObject.SetActive(false);
			yesGameObject.SetActive(false);
			noGameObject.SetActive(false);
		}
		
		
		
		
		
	}
}

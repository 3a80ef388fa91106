/*
 * Opens the reset confirmation on press-down unless it is already open. It sets and moves the
 * label text, then shows the background, the text and the yes and no buttons.
 */
using UnityEngine;

public class OptionsReset : MonoBehaviour
{
	public GameObject bgGameObject;
	public GameObject txtGameObject;
	public GameObject yesGameObject;
	public GameObject noGameObject;
	public UILabel resetLabel;

	void Start()
	{
		resetLabel = txtGameObject.GetComponent<UILabel>();
	}
	
	void Update()
	{
		
	}
	
	void OnPress(bool isPressed) {

		
		if (isPressed && !Globals.instance.areyousureopen) {
			Inventory.instance.menuSound.Play ();
			// Places the label at local y 59 and keeps its x and z.
			txtGameObject.transform.localPosition = new Vector3(txtGameObject.transform.localPosition.x,59,txtGameObject.transform.localPosition.z);
			resetLabel.text = "Are you sure?";
			Globals.instance.areyousureopen = true;
			bgGameObject.SetActive(true);
			txtGameObject.SetActive(true);
			yesGameObject.SetActive(true);
			noGameObject.SetActive(true);
		}


	

	
}
}

/*
 * Sets up the opening catacombs scene. If the intro is active it starts the intro and points
 * IntroArrow at its first step; otherwise it goes straight to gameplay. Update then polls one-shot
 * flags that IntroArrow raises in Globals, clears each and starts the matching animation or sound,
 * so each flag acts once per setting.
 */
using UnityEngine;

public class IntroOnStart : MonoBehaviour
{

	public GameObject cameraGameObject;
	public GameObject stoneCoverGameObject;
	Animator cameraAnimation;
	Animator stoneCoverAnimation;
	public GameObject blindLightGameObject;
	Animator blindLightAnimation;
	public GameObject necklaceGameObject;
	Animator necklaceAnimation;
	public AudioSource[] sounds;
    public AudioSource stoneSound;
    public AudioSource necklaceSound;
	// Use this for initialization
	void Start ()
	{
		// Sounds are taken from this object's own AudioSource components in component order, first
		// the stone and second the necklace. At least two are required.
		sounds = GetComponents<AudioSource>();
        stoneSound = sounds[0];
        necklaceSound = sounds[1];
		necklaceAnimation = necklaceGameObject.GetComponent<Animator>();
		cameraAnimation = cameraGameObject.GetComponent<Animator>();
		stoneCoverAnimation = stoneCoverGameObject.GetComponent<Animator>();
		blindLightAnimation = blindLightGameObject.GetComponent<Animator>();

		// The blinding light is hidden by default and switched back on only when the intro runs.
		blindLightGameObject.SetActive (false);
		if (Globals.instance.cat1IntroActive == true) {
			Inventory.instance.TitletoIntro();
			Globals.instance.introStart = true;
			// Position 1 makes IntroArrow's first intro branch match on the next press.
			Globals.instance.introPos = 1;
			blindLightGameObject.SetActive (true);
		} else if (Globals.instance.cat1IntroActive == false) {
			Inventory.instance.TitletoGame();
		}

	}
	
	// Update is called once per frame
	void Update ()
	{
		// Each flag is cleared before it is acted on, so the action happens in a single frame per
		// setting rather than every frame.
		if (Globals.instance.cat1MoveStoneCover == true) {
			Globals.instance.cat1MoveStoneCover = false;
			stoneCoverAnimation.enabled = true;
            stoneSound.Play();
		}

		if (Globals.instance.cat1CameraStartUp == true) {
			Globals.instance.cat1CameraStartUp = false;
			cameraAnimation.enabled = true;
			// The stone cover object becomes visible when the camera animation starts.
			stoneCoverGameObject.SetActive (true);
		}

		if (Globals.instance.cat1CameraStartDown == true) {
			Globals.instance.cat1CameraStartDown = false;
			cameraAnimation.SetBool ("startlookdowncover", true);
		}

		if (Globals.instance.cat1BlindLightGo == true) {
			Globals.instance.cat1BlindLightGo = false;
			blindLightAnimation.enabled = true;
 		}

		if (Globals.instance.cat1AmuletLookDown == true) {
			Globals.instance.cat1AmuletLookDown = false;
			cameraAnimation.SetBool ("startnecklacedown", true);
			necklaceGameObject.SetActive (true);
            necklaceSound.Play();
 		}

		if (Globals.instance.cat1AmuletLookUp == true) {
			Globals.instance.cat1AmuletLookUp = false;
			cameraAnimation.SetBool ("lookup", true);
			necklaceAnimation.SetBool ("necklaceaway", true);
            necklaceSound.Play();
 		}

		if (Globals.instance.cat1DisableCamAnim == true) {
			Globals.instance.cat1DisableCamAnim = false;
			cameraAnimation.enabled = false;
 		}
	}
}

/*
 * Shows the game's story captions, one short line per location, and at the end the title and
 * credits. Other code raises a flag on the shared Globals instance, and Update polls those flags
 * each frame and runs the matching caption method. Every caption method turns on the label and its
 * background and sets the text animator's bools. It then sets the label text and restarts the
 * typewriter with the arrow hidden. RevealArrow, hooked to the typewriter's onFinished, shows the
 * arrow once typing ends.
 */
using UnityEngine;

public class IntroUIController : MonoBehaviour {

	public GameObject titleObject;
	public GameObject IntroLabelGameObject;
	public GameObject IntroBGGameObject;
	public GameObject IntroArrowBGGameObject;
	public GameObject IntroArrowGameObject;

	public UILabel IntroLabel;

	public GameObject textPanelGameObject;
	public TypewriterEffect typewriterEffect;

	public GameObject DevelopedObject;
	public GameObject ThanksObject;

	public GameObject introTexGameObject;
	/// <summary>
	/// Cached in Start from introTexGameObject, so that object must carry an Animator.
	/// </summary>
	Animator introTextAnimation;

	// Use this for initialization
	void Start () {
		introTextAnimation = introTexGameObject.GetComponent<Animator> ();
		// These overwrite any Inspector values for typewriterEffect and IntroLabel with the
		// components on IntroLabelGameObject.
		typewriterEffect = IntroLabelGameObject.GetComponent<TypewriterEffect> ();
		IntroLabel = IntroLabelGameObject.GetComponent<UILabel> ();

	}

	// Update is called once per frame
	void Update () {

		// Each flag is cleared right after it is handled, so a request set once runs its caption
		// once rather than every frame. Several flags raised in the same frame all run in this
		// order, and the last caption's text wins.
		if (Globals.instance.introStart == true) {
			StartIntro ();
			Globals.instance.introStart = false;
		}

		if (Globals.instance.catCorridorStart == true) {
			StartCorridorStory ();
			Globals.instance.catCorridorStart = false;
		}

		if (Globals.instance.catStairsStart == true) {
			StartStairsStory ();
			Globals.instance.catStairsStart = false;
		}

		if (Globals.instance.catStairsUpStart == true) {
			StartStairsUpStory ();
			Globals.instance.catStairsUpStart = false;
		}

		if (Globals.instance.catBottlesStart == true) {
			StartBottlesStory ();
			Globals.instance.catBottlesStart = false;
		}

		if (Globals.instance.catTOutsideStart == true) {
			StartTOutsideStory ();
			Globals.instance.catTOutsideStart = false;
		}

		if (Globals.instance.catTInsideStart == true) {
			StartTInsideStory ();
			Globals.instance.catTInsideStart = false;
		}

		// The end sequence is staggered: the title shows now, the developed-by line after 1 second
		// and the thanks after 2.5 seconds.
		if (Globals.instance.tombShowEnd == true) {
			Globals.instance.tombShowEnd = false;
			titleObject.SetActive(true);
			// Invoke finds the method by its string name, so renaming StartDeveloped or
			// StartThanks without updating these strings stops them from running, with no compile
			// error.
			Invoke("StartDeveloped", 1f);
			Invoke("StartThanks", 2.5f);
		}
	}

	void StartDeveloped()
	{
		DevelopedObject.SetActive (true);
	}

	void StartThanks()
	{
		ThanksObject.SetActive (true);
	}

	void StartIntro()
	{
		IntroLabelGameObject.SetActive (true);
		IntroBGGameObject.SetActive (true);
		
		EventDelegate.Add (typewriterEffect.onFinished, RevealArrow);

		// The opening caption is the only one that sets resettext to true and textdown to false.
		// The location captions do the reverse.
		introTextAnimation.SetBool ("movetextdown", false);
		introTextAnimation.SetBool ("textdown", false);
		introTextAnimation.SetBool ("resettext", true);

		IntroLabel.text = "You awake in darkness. The musty air is barely breathable.";
		// ResetToBeginning restarts the typing of the text just set. The arrow is hidden next so
		// it stays out of view until onFinished calls RevealArrow.
		typewriterEffect.ResetToBeginning ();
		IntroArrowGameObject.SetActive (false);
		IntroArrowBGGameObject.SetActive (false);
	}

	void StartCorridorStory()
	{
		IntroLabelGameObject.SetActive (true);
		IntroBGGameObject.SetActive (true);
		
		EventDelegate.Add (typewriterEffect.onFinished, RevealArrow);

		introTextAnimation.SetBool ("movetextdown", false);
		introTextAnimation.SetBool ("textdown", true);
		introTextAnimation.SetBool ("resettext", false);

		IntroLabel.text = "As you travel down the dusty stone corridor you come upon something familiar.";
		typewriterEffect.ResetToBeginning ();
		IntroArrowGameObject.SetActive (false);
		IntroArrowBGGameObject.SetActive (false);
	}

	void StartStairsStory()
	{
		IntroLabelGameObject.SetActive (true);
		IntroBGGameObject.SetActive (true);
		
		EventDelegate.Add (typewriterEffect.onFinished, RevealArrow);

		introTextAnimation.SetBool ("movetextdown", false);
		introTextAnimation.SetBool ("textdown", true);
		introTextAnimation.SetBool ("resettext", false);

		IntroLabel.text = "As you descend the stairs you catch the scent of something putrid.";
		typewriterEffect.ResetToBeginning ();
		IntroArrowGameObject.SetActive (false);
		IntroArrowBGGameObject.SetActive (false);
	}

	void StartStairsUpStory()
	{
		IntroLabelGameObject.SetActive (true);
		IntroBGGameObject.SetActive (true);
		
		EventDelegate.Add (typewriterEffect.onFinished, RevealArrow);

		introTextAnimation.SetBool ("movetextdown", false);
		introTextAnimation.SetBool ("textdown", true);
		introTextAnimation.SetBool ("resettext", false);

		IntroLabel.text = "As you ascend the stairs you can see a light in the distance.";
		typewriterEffect.ResetToBeginning ();
		IntroArrowGameObject.SetActive (false);
		IntroArrowBGGameObject.SetActive (false);
	}

	void StartBottlesStory()
	{
		IntroLabelGameObject.SetActive (true);
		IntroBGGameObject.SetActive (true);
		
		EventDelegate.Add (typewriterEffect.onFinished, RevealArrow);

		introTextAnimation.SetBool ("movetextdown", false);
		introTextAnimation.SetBool ("textdown", true);
		introTextAnimation.SetBool ("resettext", false);

		IntroLabel.text = "You enter the small room and see three small bottles on the table.";
		typewriterEffect.ResetToBeginning ();
		IntroArrowGameObject.SetActive (false);
		IntroArrowBGGameObject.SetActive (false);
	}

	void StartTOutsideStory()
	{
		IntroLabelGameObject.SetActive (true);
		IntroBGGameObject.SetActive (true);
		
		EventDelegate.Add (typewriterEffect.onFinished, RevealArrow);

		introTextAnimation.SetBool ("movetextdown", false);
		introTextAnimation.SetBool ("textdown", true);
		introTextAnimation.SetBool ("resettext", false);

		IntroLabel.text = "You feel relieved to be above ground again.";
		typewriterEffect.ResetToBeginning ();
		IntroArrowGameObject.SetActive (false);
		IntroArrowBGGameObject.SetActive (false);
	}

	void StartTInsideStory()
	{
		IntroLabelGameObject.SetActive (true);
		IntroBGGameObject.SetActive (true);

		introTextAnimation.SetBool ("movetextdown", false);
		introTextAnimation.SetBool ("textdown", true);
		introTextAnimation.SetBool ("resettext", false);

		// Here the onFinished callback is added after the typewriter reset rather than before it
		// as in the other caption methods.
		IntroLabel.text = "As you enter the tomb you immediately notice an unmarked casket.";
		typewriterEffect.ResetToBeginning ();
		EventDelegate.Add (typewriterEffect.onFinished, RevealArrow);
		IntroArrowGameObject.SetActive (false);
		IntroArrowBGGameObject.SetActive (false);
	}

	/// <summary>
	/// Runs when the typewriter finishes and shows the arrow and its background that every caption
	/// method hid.
	/// </summary>
	void RevealArrow()
	{
		IntroArrowBGGameObject.SetActive (true);
		IntroArrowGameObject.SetActive (true);
	}
}

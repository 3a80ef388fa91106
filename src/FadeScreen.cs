using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The black screen over the game. StartFade darkens it, loads the scene named by fadeLevel and
/// lets the new scene show through again.
/// </summary>
public class FadeScreen : MonoBehaviour {

	public string fadeLevel;

	public static FadeScreen instance { get; private set; }

	void Awake () {
		instance = this;
	}

	void Start () {
	
	}

	void Update () {
	
	}

	public void StartFade () {
		TweenAlpha.Begin (gameObject, 0.5f, 1f);
		Invoke ("LoadLevel", 0.5f);
	}

	void LoadLevel () {
		SceneManager.LoadScene (fadeLevel);
		// The intro begins in darkness; IntroArrow reveals the room with RevealIntroFadein.
		if (!Globals.instance.cat1IntroActive) {
			TweenAlpha.Begin (gameObject, 0.5f, 0f);
		}
	}

	/// <summary>The stone cover moves and the room shows through the dark.</summary>
	public void RevealIntroFadein () {
		TweenAlpha.Begin (gameObject, 2f, 0f);
	}

	/// <summary>The screen goes black as the tomb story ends, before the title and credits.</summary>
	public void EndFadeOut () {
		TweenAlpha.Begin (gameObject, 1f, 1f);
	}

	/// <summary>From the end screen back to the title.</summary>
	public void EndFadeToTitle () {
		fadeLevel = "title";
		StartFade ();
	}
}

/*
 * Clicking the log once in view 3 drops it onto the barrels and saves cat13LogPushed, the flag the
 * barrels trigger uses to open its puzzle. Start sets the "logfell" animator flag from the save.
 * The click starts an Invoke chain: StartLogSmash at 0.7 s plays the sound, particles and smash
 * animation. TurnOffPCrash 1 s later swaps in the crashed barrels. TurnOffCameraAnim 0.8 s after
 * that releases the camera and the lock, 2.5 s after the click.
 */
using UnityEngine;

public class Cat13LogTrigger : MonoBehaviour {

	public GameObject logGameObject;
	Animator logAnimation;

	public GameObject barrelsGameObject;
	Animator barrelsAnimation;

	public GameObject cameraGameObject;

	public GameObject plankParticleGameObject;
	public GameObject smokeParticleGameObject;
	public GameObject CrashedGameObject;



	
	// Use this for initialization
	void Start () {

		logAnimation = logGameObject.GetComponent<Animator>();
		barrelsAnimation = barrelsGameObject.GetComponent<Animator>();

		logAnimation.SetBool("logfell", Globals.instance.cat13LogPushed);

	}
	
	// Update is called once per frame
	void Update () {

	}
	
	void OnMouseDown(){
		if (!Back.instance.transition && Back.instance.scene == 3 && !Globals.instance.cat13LogPushed){

				logAnimation.SetBool("droplog", true);

			Globals.instance.cat13LogPushed = true;
			ES2.Save(Globals.instance.cat13LogPushed,"catacombssave.sav?tag=cat13LogPushed");
				

			cameraGameObject.GetComponent<Animator>().enabled = true;
			// The lock blocks every click handler that checks it until TurnOffCameraAnim clears
			// it.
			Back.instance.transition = true;
				
				Invoke("StartLogSmash", 0.7f);
				
				

		}
		
	}
	
	void StartLogSmash(){
		GetComponent<AudioSource>().Play();
		plankParticleGameObject.SetActive(true);
		smokeParticleGameObject.SetActive(true);

		barrelsAnimation.SetBool("smashbarrels", true);
		Invoke("TurnOffPCrash", 1);
	}
	
	void TurnOffPCrash(){
		barrelsGameObject.SetActive(false);
		CrashedGameObject.SetActive(true);
		Invoke("TurnOffCameraAnim", 0.8f);
	}
	
	void TurnOffCameraAnim(){
		cameraGameObject.GetComponent<Animator>().enabled = false;
		Back.instance.transition = false;
	}
}

/*
 * Clicking in view 0 moves the camera to view 1 along a path. On the first trip, if the gate is
 * still closed, it opens the gate and saves that it is open. Start sets the Animator's
 * "gateopened" bool from the saved flag, so a gate opened earlier shows as open on load.
 */
using UnityEngine;

public class Cat12GateNav : MonoBehaviour {
	
	bool playedOnce;
	
	public GameObject PathObject;

	public GameObject gateGameObject;
	private Animator gateAnimation;
	
	// Use this for initialization
	void Start () {

		gateAnimation = gateGameObject.GetComponent<Animator>();
		
		// Needs gateGameObject to have an Animator.
		gateAnimation.SetBool("gateopened", Globals.instance.cat12FGateOpened);	
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown() {
		
		if(Back.instance.transition == false && Back.instance.scene == 0) {
			
			if (playedOnce == false) { 
				PathObject.SendMessage("Play");
				Back.instance.scene = 1;
				playedOnce = true;
				
				// The opening depends on the saved flag, not on playedOnce, so the gate opens only
				// once across sessions.
				if (Globals.instance.cat12FGateOpened == false) {
					GetComponent<AudioSource>().Play();
					gateAnimation.SetBool("gateopening", true);
					Globals.instance.cat12FGateOpened = true;
					ES2.Save(Globals.instance.cat12FGateOpened, "catacombssave.sav?tag=cat12FGateOpened");
				}
				
				
			} else if (playedOnce) {
				
				// Later trips send Reverse and then Play, and leave the gate as it is.
				PathObject.SendMessage("Reverse");
				PathObject.SendMessage("Play");
				Back.instance.scene = 1;
				
			}
			
		}
	}
	

	
}

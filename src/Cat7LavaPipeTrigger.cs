/*
 * Plugs the water pipe with the grain sack. In view 2 a selected sack is consumed, the placed flag
 * is saved and the pipe animates. One second later TurnOffSplash plays the sound, unlocks the box
 * and stops the splash and smoke. Start reads the same saved flag to set both animators, and
 * through CheckPipe it hides the splash and smoke without the delay.
 */
using System.Collections.Generic;
using UnityEngine;

public class Cat7LavaPipeTrigger : MonoBehaviour
{
    public GameObject pipeGameObject;
    Animator pipeAnimation;
    public GameObject splashGameObject;
    public ParticleSystem heavysmokeParticles;
    public GameObject boxGameObject;
    Animator boxAnimation;
    // Start is called before the first frame update
    void Start()
    {
        boxAnimation = boxGameObject.GetComponent<Animator>();
        boxAnimation.SetBool("boxunlocked", Globals.instance.cat7GrainSackPlaced);
        pipeAnimation = pipeGameObject.GetComponent<Animator>();
        pipeAnimation.SetBool("pipeplugged", Globals.instance.cat7GrainSackPlaced);
        CheckPipe();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void CheckPipe()
    {
        if(Globals.instance.cat7GrainSackPlaced == true)
        {
            splashGameObject.SetActive(false);
            // A start lifetime of zero makes newly emitted smoke particles expire at once, so the
            // emitter stops showing smoke.
            heavysmokeParticles.startLifetime = 0f;
        }
    }

    void OnMouseDown()
    {
        if ((Back.instance.transition == false) && (Back.instance.scene == 2))
        {
            if (Inventory.instance.grainsackSelected == true)
            {
                Inventory.instance.grainsackSelected = false;
                Inventory.instance.gameInventory.Remove("grainsack");
                ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
                Inventory.instance.itemLabelGameObject.SetActive(false);
                Inventory.instance.selectGameObject.SetActive(false);
                Inventory.instance.grainsackPosition = -1;
                ES2.Save(Inventory.instance.grainsackPosition, "catacombssave.sav?tag=grainsackPosition");
                Inventory.instance.InventoryCheck();
                PopupController.instance.popupLabelGameObject.SetActive(false);
                // Cat7LavaSymbolTrigger reads this flag, so the stone block view opens as soon as
                // the flag is set, even before TurnOffSplash clears the smoke.
                Globals.instance.cat7GrainSackPlaced = true;
                ES2.Save(Globals.instance.cat7GrainSackPlaced, "catacombssave.sav?tag=cat7GrainSackPlaced");
                pipeAnimation.SetBool("pluggingpipe", true);
                Invoke("TurnOffSplash", 1f);
            }
            else if ((Inventory.instance.grainsackSelected == false) && (Globals.instance.cat7GrainSackPlaced == false))
            {
                PopupController.instance.popupLabel.text = ("Water is flowing from the pipe.");
                PopupController.instance.EnablePopup();
            }
        }
    }

    void TurnOffSplash()
        {
            GetComponent<AudioSource>().Play();
            boxAnimation.SetBool("unlockingbox", true);
            splashGameObject.SetActive(false);
            heavysmokeParticles.startLifetime = 0f;
        }
}

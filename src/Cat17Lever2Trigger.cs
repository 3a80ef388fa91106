/*
 * Drives the middle rack of the same three-lever puzzle. A click steps
 * Globals.instance.Cat17MidRackPos through its ten-value cycle, saves it, and animates the middle
 * rack. The delayed ResetLever then evaluates the shared unlock condition across all three racks
 * and the item flags. Start restores the middle rack's saved pose and replays either a pending
 * unlock or the completed state.
 */
using UnityEngine;

public class Cat17Lever2Trigger : MonoBehaviour
{
    /// <summary>
    /// Set for the one second between a pull and ResetLever; OnMouseDown refuses clicks while it is
    /// true.
    /// </summary>
    private bool leverpulled = false;
    public GameObject leverGameObject;
    private Animator leverAnimation;

    public GameObject rackMidGameObject;
    private Animator rackMidAnimation;
    public GameObject rackTopGameObject;
    private Animator rackTopAnimation;
    public GameObject rackBotGameObject;
    private Animator rackBotAnimation;

    public GameObject doorGameObject;
    private Animator doorAnimation;
    public GameObject ExitNavGameObject;

    /// <summary>
    /// Replaced in Start from this GameObject's own AudioSource components.
    /// </summary>
    public AudioSource[] sounds;
    public AudioSource leverSound;
    public AudioSource unlockSound;

    // Start is called before the first frame update
    void Start()
    {
        // Expects two AudioSource components here: index 0 is the lever sound and index 1 the
        // unlock sound. Indexing throws if there are fewer.
        sounds = GetComponents<AudioSource>();
        leverSound = sounds[0];
        unlockSound = sounds[1];

        leverAnimation = leverGameObject.GetComponent<Animator>();
        rackMidAnimation = rackMidGameObject.GetComponent<Animator>();
        rackTopAnimation = rackTopGameObject.GetComponent<Animator>();
        rackBotAnimation = rackBotGameObject.GetComponent<Animator>();
        doorAnimation = doorGameObject.GetComponent<Animator>();

        // The middle rack pose is restored first. CheckUnlocked then either unlocks, or marks the
        // racks completed if the door is already open.
        CheckRack();
        CheckUnlocked();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Turns the saved value into one of six poses: 1 to 6 map directly, while 7, 8, 9 and 10 reuse
    /// pos5, pos4, pos3 and pos2. Values outside 1 to 10 leave all pose flags unset.
    /// </summary>
    void CheckRack()
    {
        if (Globals.instance.Cat17MidRackPos == 1)
        {
            rackMidAnimation.SetBool("pos1", true);
        }
        else if (Globals.instance.Cat17MidRackPos == 2 || Globals.instance.Cat17MidRackPos == 10)
        {
            rackMidAnimation.SetBool("pos2", true);
        }
        else if (Globals.instance.Cat17MidRackPos == 3 || Globals.instance.Cat17MidRackPos == 9)
        {
            rackMidAnimation.SetBool("pos3", true);
        }
        else if (Globals.instance.Cat17MidRackPos == 4 || Globals.instance.Cat17MidRackPos == 8)
        {
            rackMidAnimation.SetBool("pos4", true);
        }
        else if (Globals.instance.Cat17MidRackPos == 5 || Globals.instance.Cat17MidRackPos == 7)
        {
            rackMidAnimation.SetBool("pos5", true);
        }
        else if (Globals.instance.Cat17MidRackPos == 6)
        {
            rackMidAnimation.SetBool("pos6", true);
        }
    }

    /// <summary>
    /// Reads all three rack values, not just the middle one. The middle value must be 2 or 10, both
    /// shown as pos2, alongside top 4 or 8, bottom 6, and the coins, spear and crown flags. With
    /// the door already unlocked, it only restores the completed state.
    /// </summary>
    void CheckUnlocked()
    {
        if (!Globals.instance.Cat17DoorUnlocked && (Globals.instance.Cat17TopRackPos == 4 || Globals.instance.Cat17TopRackPos == 8) && (Globals.instance.Cat17MidRackPos == 2 || Globals.instance.Cat17MidRackPos == 10) && Globals.instance.Cat17BotRackPos == 6 && Globals.instance.cat17CoinsPlaced && Globals.instance.cat16SpearPlaced && Globals.instance.cat15CrownPlaced)
        {
            unlockSound.Play();
            rackTopAnimation.SetBool("rackunlocked", true);
            rackMidAnimation.SetBool("rackunlocked", true);
            rackBotAnimation.SetBool("rackunlocked", true);
            // Resets every gopos flag on the three rack animators, whichever lever set them.
            rackTopAnimation.SetBool("gopos1", false);
            rackTopAnimation.SetBool("gopos2", false);
            rackTopAnimation.SetBool("gopos3", false);
            rackTopAnimation.SetBool("gopos4", false);
            rackTopAnimation.SetBool("gopos5", false);
            rackTopAnimation.SetBool("gopos6", false);
            rackMidAnimation.SetBool("gopos1", false);
            rackMidAnimation.SetBool("gopos2", false);
            rackMidAnimation.SetBool("gopos3", false);
            rackMidAnimation.SetBool("gopos4", false);
            rackMidAnimation.SetBool("gopos5", false);
            rackMidAnimation.SetBool("gopos6", false);
            rackBotAnimation.SetBool("gopos1", false);
            rackBotAnimation.SetBool("gopos2", false);
            rackBotAnimation.SetBool("gopos3", false);
            rackBotAnimation.SetBool("gopos4", false);
            rackBotAnimation.SetBool("gopos5", false);
            rackBotAnimation.SetBool("gopos6", false);
            // The saved flag blocks further pulls on all three levers and sends later checks into
            // the else branch.
            Globals.instance.Cat17DoorUnlocked = true;
            ES2.Save(Globals.instance.Cat17DoorUnlocked, "catacombssave.sav?tag=Cat17DoorUnlocked");
            // OpenDoor is found by name one second after the unlock sound.
            Invoke("OpenDoor", 1.0f);
        }
        else if (Globals.instance.Cat17DoorUnlocked)
        {
            // Enables the exit navigation and flags each rack as completed.
            ExitNavGameObject.SetActive(true);
            rackTopAnimation.SetBool("rackcompleted", true);
            rackMidAnimation.SetBool("rackcompleted", true);
            rackBotAnimation.SetBool("rackcompleted", true);
        }
    }

    void OpenDoor()
    {
        // Uses the door sound held by the Inventory singleton.
        Inventory.instance.doorSound.Play();
        ExitNavGameObject.SetActive(true);
        doorAnimation.SetBool("dooropening", true);
    }

    void OnMouseDown()
    {
        // A click is accepted only when there is no Back transition, no pull in progress, and the
        // door is still locked.
        if (!Back.instance.transition && !leverpulled && !Globals.instance.Cat17DoorUnlocked)
        {
            leverSound.Play();
            leverpulled = true;
            leverAnimation.SetBool("pulllever", true);
            // ResetLever frees the lever and performs the unlock check one second after the new
            // position is saved below.
            Invoke("ResetLever", 1.0f);

            // Each branch increments the value, saves it straight away, and swaps the gopos flag
            // from the previous pose to the next. For example, 9 becomes 10 and the rack goes from
            // pos3 to pos2, which already meets the middle rack's unlock value. An unexpected
            // value is left as it is.
            if (Globals.instance.Cat17MidRackPos == 1)
            {
                Globals.instance.Cat17MidRackPos = 2;
                ES2.Save(Globals.instance.Cat17MidRackPos, "catacombssave.sav?tag=Cat17MidRackPos");
                rackMidAnimation.SetBool("gopos1", false);
                rackMidAnimation.SetBool("gopos2", true);
            }
            else if (Globals.instance.Cat17MidRackPos == 2)
            {
                Globals.instance.Cat17MidRackPos = 3;
                ES2.Save(Globals.instance.Cat17MidRackPos, "catacombssave.sav?tag=Cat17MidRackPos");
                rackMidAnimation.SetBool("gopos2", false);
                rackMidAnimation.SetBool("gopos3", true);
            }
            else if (Globals.instance.Cat17MidRackPos == 3)
            {
                Globals.instance.Cat17MidRackPos = 4;
                ES2.Save(Globals.instance.Cat17MidRackPos, "catacombssave.sav?tag=Cat17MidRackPos");
                rackMidAnimation.SetBool("gopos3", false);
                rackMidAnimation.SetBool("gopos4", true);
            }
            else if (Globals.instance.Cat17MidRackPos == 4)
            {
                Globals.instance.Cat17MidRackPos = 5;
                ES2.Save(Globals.instance.Cat17MidRackPos, "catacombssave.sav?tag=Cat17MidRackPos");
                rackMidAnimation.SetBool("gopos4", false);
                rackMidAnimation.SetBool("gopos5", true);
            }
            else if (Globals.instance.Cat17MidRackPos == 5)
            {
                Globals.instance.Cat17MidRackPos = 6;
                ES2.Save(Globals.instance.Cat17MidRackPos, "catacombssave.sav?tag=Cat17MidRackPos");
                rackMidAnimation.SetBool("gopos5", false);
                rackMidAnimation.SetBool("gopos6", true);
            }
            else if (Globals.instance.Cat17MidRackPos == 6)
            {
                Globals.instance.Cat17MidRackPos = 7;
                ES2.Save(Globals.instance.Cat17MidRackPos, "catacombssave.sav?tag=Cat17MidRackPos");
                rackMidAnimation.SetBool("gopos6", false);
                rackMidAnimation.SetBool("gopos5", true);
            }
            else if (Globals.instance.Cat17MidRackPos == 7)
            {
                Globals.instance.Cat17MidRackPos = 8;
                ES2.Save(Globals.instance.Cat17MidRackPos, "catacombssave.sav?tag=Cat17MidRackPos");
                rackMidAnimation.SetBool("gopos5", false);
                rackMidAnimation.SetBool("gopos4", true);
            }
            else if (Globals.instance.Cat17MidRackPos == 8)
            {
                Globals.instance.Cat17MidRackPos = 9;
                ES2.Save(Globals.instance.Cat17MidRackPos, "catacombssave.sav?tag=Cat17MidRackPos");
                rackMidAnimation.SetBool("gopos4", false);
                rackMidAnimation.SetBool("gopos3", true);
            }
            else if (Globals.instance.Cat17MidRackPos == 9)
            {
                Globals.instance.Cat17MidRackPos = 10;
                ES2.Save(Globals.instance.Cat17MidRackPos, "catacombssave.sav?tag=Cat17MidRackPos");
                rackMidAnimation.SetBool("gopos3", false);
                rackMidAnimation.SetBool("gopos2", true);
            }
            else if (Globals.instance.Cat17MidRackPos == 10)
            {
                // Wraps the value from 10 to 1, so the cycle repeats every ten pulls.
                Globals.instance.Cat17MidRackPos = 1;
                ES2.Save(Globals.instance.Cat17MidRackPos, "catacombssave.sav?tag=Cat17MidRackPos");
                rackMidAnimation.SetBool("gopos2", false);
                rackMidAnimation.SetBool("gopos1", true);
            }
        }
    }

    void ResetLever()
    {
        // The check runs before the guard is cleared and the lever animation returns to rest.
        CheckUnlocked();
        leverpulled = false;
        leverAnimation.SetBool("pulllever", false);
    }
}

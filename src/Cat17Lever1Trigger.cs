/*
 * Drives the top rack of a three-lever puzzle. Each click advances
 * Globals.instance.Cat17TopRackPos through a ten-step cycle, saves it, and animates the top rack
 * to the matching position. One second later, ResetLever frees the lever and runs the shared
 * unlock check, which reads all three rack positions and three item flags from Globals, so
 * whichever lever completes the pattern opens the door. On scene start, the saved rack value and
 * door state are applied as static poses.
 */
using UnityEngine;

public class Cat17Lever1Trigger : MonoBehaviour
{
    /// <summary>
    /// True from a pull until ResetLever runs one second later. OnMouseDown ignores clicks while it
    /// is set, so a pull cannot overlap the previous one.
    /// </summary>
    private bool leverpulled = false;
    public GameObject leverGameObject;
    private Animator leverAnimation;

    public GameObject rackTopGameObject;
    private Animator rackTopAnimation;
    public GameObject rackMidGameObject;
    private Animator rackMidAnimation;
    public GameObject rackBotGameObject;
    private Animator rackBotAnimation;

    public GameObject doorGameObject;
    private Animator doorAnimation;
    public GameObject ExitNavGameObject;

    /// <summary>
    /// Start overwrites these three fields from this GameObject's components, so any values
    /// assigned in the inspector are replaced.
    /// </summary>
    public AudioSource[] sounds;
    public AudioSource leverSound;
    public AudioSource unlockSound;

    // Start is called before the first frame update
    void Start()
    {
        // Requires at least two AudioSource components on this GameObject: the first in component
        // order is the lever sound and the second the unlock sound. With fewer, indexing throws.
        sounds = GetComponents<AudioSource>();
        leverSound = sounds[0];
        unlockSound = sounds[1];

        leverAnimation = leverGameObject.GetComponent<Animator>();
        rackTopAnimation = rackTopGameObject.GetComponent<Animator>();
        rackMidAnimation = rackMidGameObject.GetComponent<Animator>();
        rackBotAnimation = rackBotGameObject.GetComponent<Animator>();
        doorAnimation = doorGameObject.GetComponent<Animator>();

        // Sets the door pose straight from the saved flag, so an already unlocked door appears
        // open on load without the opening being replayed.
        doorAnimation.SetBool("dooropened", Globals.instance.Cat17DoorUnlocked);

        CheckRack();
        CheckUnlocked();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Maps the ten-step value onto six poses. Values 1 to 6 map straight across, and 7 to 10 come
    /// back down: 7 shows pos5, 8 pos4, 9 pos3 and 10 pos2. A value outside 1 to 10 sets no
    /// parameter.
    /// </summary>
    void CheckRack()
    {
        if (Globals.instance.Cat17TopRackPos == 1)
        {
            rackTopAnimation.SetBool("pos1", true);
        }
        else if (Globals.instance.Cat17TopRackPos == 2 || Globals.instance.Cat17TopRackPos == 10)
        {
            rackTopAnimation.SetBool("pos2", true);
        }
        else if (Globals.instance.Cat17TopRackPos == 3 || Globals.instance.Cat17TopRackPos == 9)
        {
            rackTopAnimation.SetBool("pos3", true);
        }
        else if (Globals.instance.Cat17TopRackPos == 4 || Globals.instance.Cat17TopRackPos == 8)
        {
            rackTopAnimation.SetBool("pos4", true);
        }
        else if (Globals.instance.Cat17TopRackPos == 5 || Globals.instance.Cat17TopRackPos == 7)
        {
            rackTopAnimation.SetBool("pos5", true);
        }
        else if (Globals.instance.Cat17TopRackPos == 6)
        {
            rackTopAnimation.SetBool("pos6", true);
        }
    }

    /// <summary>
    /// Unlocks only when the door is still locked, top is 4 or 8 (both pos4), mid is 2 or 10 (both
    /// pos2), bottom is exactly 6, and the coins, spear and crown flags are all set. For example,
    /// top 8, mid 10 and bot 6 with all three items placed passes.
    /// </summary>
    void CheckUnlocked()
    {
        if (!Globals.instance.Cat17DoorUnlocked && (Globals.instance.Cat17TopRackPos == 4 || Globals.instance.Cat17TopRackPos == 8) && (Globals.instance.Cat17MidRackPos == 2 || Globals.instance.Cat17MidRackPos == 10) && Globals.instance.Cat17BotRackPos == 6 && Globals.instance.cat17CoinsPlaced && Globals.instance.cat16SpearPlaced && Globals.instance.cat15CrownPlaced)
        {
            unlockSound.Play();
            rackTopAnimation.SetBool("rackunlocked", true);
            rackMidAnimation.SetBool("rackunlocked", true);
            rackBotAnimation.SetBool("rackunlocked", true);
            // Clears every gopos flag on all three rack animators, including those set by the
            // other two levers, leaving rackunlocked as the only one of these parameters set.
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
            // Saving the flag here sends later checks into the else branch and makes OnMouseDown
            // refuse further pulls.
            Globals.instance.Cat17DoorUnlocked = true;
            ES2.Save(Globals.instance.Cat17DoorUnlocked, "catacombssave.sav?tag=Cat17DoorUnlocked");
            // Invoke calls OpenDoor by name one second after the unlock sound, so renaming that
            // method requires changing this string.
            Invoke("OpenDoor", 1.0f);
        }
        else if (Globals.instance.Cat17DoorUnlocked)
        {
            // Restores the solved state: the exit navigation becomes active and all three racks
            // are marked completed.
            ExitNavGameObject.SetActive(true);
            rackTopAnimation.SetBool("rackcompleted", true);
            rackMidAnimation.SetBool("rackcompleted", true);
            rackBotAnimation.SetBool("rackcompleted", true);
        }
    }

    void OpenDoor()
    {
        // The door sound comes from the Inventory singleton, not from this object's AudioSources.
        Inventory.instance.doorSound.Play();
        ExitNavGameObject.SetActive(true);
        doorAnimation.SetBool("dooropening", true);
    }

    void OnMouseDown()
    {
        // Ignores clicks during a Back transition, while a pull is in progress, and once the door
        // is unlocked.
        if (!Back.instance.transition && !leverpulled && !Globals.instance.Cat17DoorUnlocked)
        {
            leverSound.Play();
            leverpulled = true;
            leverAnimation.SetBool("pulllever", true);
            // The unlock check runs inside ResetLever, so it sees the position saved below.
            Invoke("ResetLever", 1.0f);

            // Each branch adds one to the value and saves it immediately, then moves the gopos
            // flag from the old pose to the new one. Steps from 1 to 6 raise the rack and steps
            // from 7 to 10 lower it. For example, 6 becomes 7 and the rack moves from pos6 to
            // pos5. A value outside 1 to 10 is left unchanged.
            if (Globals.instance.Cat17TopRackPos == 1)
            {
                Globals.instance.Cat17TopRackPos = 2;
                ES2.Save(Globals.instance.Cat17TopRackPos, "catacombssave.sav?tag=Cat17TopRackPos");
                rackTopAnimation.SetBool("gopos1", false);
                rackTopAnimation.SetBool("gopos2", true);
            }
            else if (Globals.instance.Cat17TopRackPos == 2)
            {
                Globals.instance.Cat17TopRackPos = 3;
                ES2.Save(Globals.instance.Cat17TopRackPos, "catacombssave.sav?tag=Cat17TopRackPos");
                rackTopAnimation.SetBool("gopos2", false);
                rackTopAnimation.SetBool("gopos3", true);
            }
            else if (Globals.instance.Cat17TopRackPos == 3)
            {
                Globals.instance.Cat17TopRackPos = 4;
                ES2.Save(Globals.instance.Cat17TopRackPos, "catacombssave.sav?tag=Cat17TopRackPos");
                rackTopAnimation.SetBool("gopos3", false);
                rackTopAnimation.SetBool("gopos4", true);
            }
            else if (Globals.instance.Cat17TopRackPos == 4)
            {
                Globals.instance.Cat17TopRackPos = 5;
                ES2.Save(Globals.instance.Cat17TopRackPos, "catacombssave.sav?tag=Cat17TopRackPos");
                rackTopAnimation.SetBool("gopos4", false);
                rackTopAnimation.SetBool("gopos5", true);
            }
            else if (Globals.instance.Cat17TopRackPos == 5)
            {
                Globals.instance.Cat17TopRackPos = 6;
                ES2.Save(Globals.instance.Cat17TopRackPos, "catacombssave.sav?tag=Cat17TopRackPos");
                rackTopAnimation.SetBool("gopos5", false);
                rackTopAnimation.SetBool("gopos6", true);
            }
            else if (Globals.instance.Cat17TopRackPos == 6)
            {
                Globals.instance.Cat17TopRackPos = 7;
                ES2.Save(Globals.instance.Cat17TopRackPos, "catacombssave.sav?tag=Cat17TopRackPos");
                rackTopAnimation.SetBool("gopos6", false);
                rackTopAnimation.SetBool("gopos5", true);
            }
            else if (Globals.instance.Cat17TopRackPos == 7)
            {
                Globals.instance.Cat17TopRackPos = 8;
                ES2.Save(Globals.instance.Cat17TopRackPos, "catacombssave.sav?tag=Cat17TopRackPos");
                rackTopAnimation.SetBool("gopos5", false);
                rackTopAnimation.SetBool("gopos4", true);
            }
            else if (Globals.instance.Cat17TopRackPos == 8)
            {
                Globals.instance.Cat17TopRackPos = 9;
                ES2.Save(Globals.instance.Cat17TopRackPos, "catacombssave.sav?tag=Cat17TopRackPos");
                rackTopAnimation.SetBool("gopos4", false);
                rackTopAnimation.SetBool("gopos3", true);
            }
            else if (Globals.instance.Cat17TopRackPos == 9)
            {
                Globals.instance.Cat17TopRackPos = 10;
                ES2.Save(Globals.instance.Cat17TopRackPos, "catacombssave.sav?tag=Cat17TopRackPos");
                rackTopAnimation.SetBool("gopos3", false);
                rackTopAnimation.SetBool("gopos2", true);
            }
            else if (Globals.instance.Cat17TopRackPos == 10)
            {
                // Wraps 10 back to 1, so ten pulls return the rack to its starting pose.
                Globals.instance.Cat17TopRackPos = 1;
                ES2.Save(Globals.instance.Cat17TopRackPos, "catacombssave.sav?tag=Cat17TopRackPos");
                rackTopAnimation.SetBool("gopos2", false);
                rackTopAnimation.SetBool("gopos1", true);
            }
        }
    }

    void ResetLever()
    {
        // The check runs before the guard is released and the lever animation returns to rest.
        CheckUnlocked();
        leverpulled = false;
        leverAnimation.SetBool("pulllever", false);
    }
}

/*
 * Drives the bottom rack of the three-lever puzzle. Clicking advances
 * Globals.instance.Cat17BotRackPos one step in a ten-value cycle, saves it, and animates the
 * bottom rack. ResetLever, scheduled one second later, frees the lever and checks whether all
 * three racks and the three item flags now match, opening the door if they do. Start applies the
 * saved bottom pose and the current unlock state.
 */
using UnityEngine;

public class Cat17Lever3Trigger : MonoBehaviour
{
    /// <summary>
    /// Guards against overlapping pulls; it stays true until ResetLever runs.
    /// </summary>
    private bool leverpulled = false;
    public GameObject leverGameObject;
    private Animator leverAnimation;

    public GameObject rackBotGameObject;
    private Animator rackBotAnimation;
    public GameObject rackMidGameObject;
    private Animator rackMidAnimation;
    public GameObject rackTopGameObject;
    private Animator rackTopAnimation;

    public GameObject doorGameObject;
    private Animator doorAnimation;
    public GameObject ExitNavGameObject;

    /// <summary>
    /// Start fills these from this GameObject's AudioSource components, replacing inspector values.
    /// </summary>
    public AudioSource[] sounds;
    public AudioSource leverSound;
    public AudioSource unlockSound;

    // Start is called before the first frame update
    void Start()
    {
        // Two AudioSource components are required: the first plays the lever pull and the second
        // the unlock. Indexing throws with fewer.
        sounds = GetComponents<AudioSource>();
        leverSound = sounds[0];
        unlockSound = sounds[1];

        leverAnimation = leverGameObject.GetComponent<Animator>();
        rackBotAnimation = rackBotGameObject.GetComponent<Animator>();
        rackMidAnimation = rackMidGameObject.GetComponent<Animator>();
        rackTopAnimation = rackTopGameObject.GetComponent<Animator>();
        doorAnimation = doorGameObject.GetComponent<Animator>();

        // The saved pose is applied before CheckUnlocked, which may unlock or restore the
        // completed state.
        CheckRack();
        CheckUnlocked();
    }

    // Update is called once per frame
    void Update()
    {

    }

    /// <summary>
    /// Converts the ten-step value to a pose: 1 to 6 directly, then 7 to 10 map back to pos5, pos4,
    /// pos3 and pos2. Values outside 1 to 10 select no pose.
    /// </summary>
    void CheckRack()
    {
        if (Globals.instance.Cat17BotRackPos == 1)
        {
            rackBotAnimation.SetBool("pos1", true);
        }
        else if (Globals.instance.Cat17BotRackPos == 2 || Globals.instance.Cat17BotRackPos == 10)
        {
            rackBotAnimation.SetBool("pos2", true);
        }
        else if (Globals.instance.Cat17BotRackPos == 3 || Globals.instance.Cat17BotRackPos == 9)
        {
            rackBotAnimation.SetBool("pos3", true);
        }
        else if (Globals.instance.Cat17BotRackPos == 4 || Globals.instance.Cat17BotRackPos == 8)
        {
            rackBotAnimation.SetBool("pos4", true);
        }
        else if (Globals.instance.Cat17BotRackPos == 5 || Globals.instance.Cat17BotRackPos == 7)
        {
            rackBotAnimation.SetBool("pos5", true);
        }
        else if (Globals.instance.Cat17BotRackPos == 6)
        {
            rackBotAnimation.SetBool("pos6", true);
        }
    }

    /// <summary>
    /// Checks the full pattern: top 4 or 8, mid 2 or 10, bottom exactly 6 (the only value shown as
    /// pos6), and the coins, spear and crown flags all set. If the door is already unlocked, it
    /// restores the completed state instead.
    /// </summary>
    void CheckUnlocked()
    {
        if (!Globals.instance.Cat17DoorUnlocked && (Globals.instance.Cat17TopRackPos == 4 || Globals.instance.Cat17TopRackPos == 8) && (Globals.instance.Cat17MidRackPos == 2 || Globals.instance.Cat17MidRackPos == 10) && Globals.instance.Cat17BotRackPos == 6 && Globals.instance.cat17CoinsPlaced && Globals.instance.cat16SpearPlaced && Globals.instance.cat15CrownPlaced)
        {
            unlockSound.Play();
            rackTopAnimation.SetBool("rackunlocked", true);
            rackMidAnimation.SetBool("rackunlocked", true);
            rackBotAnimation.SetBool("rackunlocked", true);
            // Clears all gopos flags on every rack animator so no move parameter remains set after
            // unlocking.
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
            // Once saved, this flag stops all three levers from accepting pulls.
            Globals.instance.Cat17DoorUnlocked = true;
            ES2.Save(Globals.instance.Cat17DoorUnlocked, "catacombssave.sav?tag=Cat17DoorUnlocked");
            // OpenDoor runs, looked up by name, one second after the unlock sound.
            Invoke("OpenDoor", 1.0f);
        }
        else if (Globals.instance.Cat17DoorUnlocked)
        {
            // Activates the exit navigation and marks each rack completed.
            ExitNavGameObject.SetActive(true);
            rackTopAnimation.SetBool("rackcompleted", true);
            rackMidAnimation.SetBool("rackcompleted", true);
            rackBotAnimation.SetBool("rackcompleted", true);
        }
    }

    void OpenDoor()
    {
        // Plays the door sound owned by the Inventory singleton.
        Inventory.instance.doorSound.Play();
        ExitNavGameObject.SetActive(true);
        doorAnimation.SetBool("dooropening", true);
    }

    void OnMouseDown()
    {
        // Ignores the click during a Back transition, during a pull already under way, or after
        // the door is unlocked.
        if (!Back.instance.transition && !leverpulled && !Globals.instance.Cat17DoorUnlocked)
        {
            leverSound.Play();
            leverpulled = true;
            leverAnimation.SetBool("pulllever", true);
            // One second from now, ResetLever releases the guard and evaluates the unlock using
            // the value saved below.
            Invoke("ResetLever", 1.0f);

            // Each branch steps the value by one, saves it immediately, and moves the gopos flag
            // to the new pose. Stepping 5 to 6 sends the rack to pos6, the bottom rack's unlock
            // pose; one more pull moves it to 7 and back to pos5. An out-of-range value is not
            // changed.
            if (Globals.instance.Cat17BotRackPos == 1)
            {
                Globals.instance.Cat17BotRackPos = 2;
                ES2.Save(Globals.instance.Cat17BotRackPos, "catacombssave.sav?tag=Cat17BotRackPos");
                rackBotAnimation.SetBool("gopos1", false);
                rackBotAnimation.SetBool("gopos2", true);
            }
            else if (Globals.instance.Cat17BotRackPos == 2)
            {
                Globals.instance.Cat17BotRackPos = 3;
                ES2.Save(Globals.instance.Cat17BotRackPos, "catacombssave.sav?tag=Cat17BotRackPos");
                rackBotAnimation.SetBool("gopos2", false);
                rackBotAnimation.SetBool("gopos3", true);
            }
            else if (Globals.instance.Cat17BotRackPos == 3)
            {
                Globals.instance.Cat17BotRackPos = 4;
                ES2.Save(Globals.instance.Cat17BotRackPos, "catacombssave.sav?tag=Cat17BotRackPos");
                rackBotAnimation.SetBool("gopos3", false);
                rackBotAnimation.SetBool("gopos4", true);
            }
            else if (Globals.instance.Cat17BotRackPos == 4)
            {
                Globals.instance.Cat17BotRackPos = 5;
                ES2.Save(Globals.instance.Cat17BotRackPos, "catacombssave.sav?tag=Cat17BotRackPos");
                rackBotAnimation.SetBool("gopos4", false);
                rackBotAnimation.SetBool("gopos5", true);
            }
            else if (Globals.instance.Cat17BotRackPos == 5)
            {
                Globals.instance.Cat17BotRackPos = 6;
                ES2.Save(Globals.instance.Cat17BotRackPos, "catacombssave.sav?tag=Cat17BotRackPos");
                rackBotAnimation.SetBool("gopos5", false);
                rackBotAnimation.SetBool("gopos6", true);
            }
            else if (Globals.instance.Cat17BotRackPos == 6)
            {
                Globals.instance.Cat17BotRackPos = 7;
                ES2.Save(Globals.instance.Cat17BotRackPos, "catacombssave.sav?tag=Cat17BotRackPos");
                rackBotAnimation.SetBool("gopos6", false);
                rackBotAnimation.SetBool("gopos5", true);
            }
            else if (Globals.instance.Cat17BotRackPos == 7)
            {
                Globals.instance.Cat17BotRackPos = 8;
                ES2.Save(Globals.instance.Cat17BotRackPos, "catacombssave.sav?tag=Cat17BotRackPos");
                rackBotAnimation.SetBool("gopos5", false);
                rackBotAnimation.SetBool("gopos4", true);
            }
            else if (Globals.instance.Cat17BotRackPos == 8)
            {
                Globals.instance.Cat17BotRackPos = 9;
                ES2.Save(Globals.instance.Cat17BotRackPos, "catacombssave.sav?tag=Cat17BotRackPos");
                rackBotAnimation.SetBool("gopos4", false);
                rackBotAnimation.SetBool("gopos3", true);
            }
            else if (Globals.instance.Cat17BotRackPos == 9)
            {
                Globals.instance.Cat17BotRackPos = 10;
                ES2.Save(Globals.instance.Cat17BotRackPos, "catacombssave.sav?tag=Cat17BotRackPos");
                rackBotAnimation.SetBool("gopos3", false);
                rackBotAnimation.SetBool("gopos2", true);
            }
            else if (Globals.instance.Cat17BotRackPos == 10)
            {
                // Wraps 10 back to 1, closing the ten-pull cycle.
                Globals.instance.Cat17BotRackPos = 1;
                ES2.Save(Globals.instance.Cat17BotRackPos, "catacombssave.sav?tag=Cat17BotRackPos");
                rackBotAnimation.SetBool("gopos2", false);
                rackBotAnimation.SetBool("gopos1", true);
            }
        }
    }

    void ResetLever()
    {
        // The check runs first, then the lever is freed and its animation returns to rest.
        CheckUnlocked();
        leverpulled = false;
        leverAnimation.SetBool("pulllever", false);
    }
}

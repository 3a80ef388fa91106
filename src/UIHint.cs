/*
 * Runs an in-game hints panel. A press on this object opens or closes four panel objects, and each
 * opening fills one label with a room number and another with a hint for the next unfinished
 * puzzle step. All open/close state is shared through other singletons: Globals.instance
 * (hintsOpen, closeHints, mapOpen, closeMap and the progress flags), Back.instance (transition,
 * room) and Inventory.instance (the per-item Remove flags). Start caches the labels and the
 * typewriter component that RoomCheck and HintCheck use. Update lets other code close the panel
 * just by raising closeHints. RoomCheck and HintCheck only read game state and never change a
 * flag.
 */
using UnityEngine;

/// <summary>
/// Receives OnPress, so it sits on a pressable UI object. That object must also carry an
/// AudioSource: every opening press calls GetComponent&lt;AudioSource&gt;().Play(), which fails if
/// none is attached. The class keeps no open/closed state of its own; it lives in
/// Globals.instance.hintsOpen. So any other instance of this component, and any other code, reads
/// and changes the same flag.
/// </summary>
public class UIHint : MonoBehaviour {

     /// <summary>
     /// Assigned in the Inspector. Every open path and both close paths (here and in Update) switch
     /// this object and the three below together, so all four must be set or the first SetActive
     /// call on a missing one fails.
     /// </summary>
     public GameObject HintBGGameObject;
     public GameObject titleHintsGameObject;
     /// <summary>
     /// Start reads a UILabel from this object. If it has none, Row1Label ends up empty and the
     /// typewriter lookup in Start fails on it.
     /// </summary>
     public GameObject hintsRow1GameObject;
     /// <summary>
     /// Start also reads a UILabel from this object. If it is missing, CurRoomLabel is left
     /// unusable and RoomCheck fails the first time it writes the room text.
     /// </summary>
     public GameObject hintsCurRoomGameObject;
	
	/// <summary>
	/// Public, but Start overwrites it, so anything set in the Inspector is replaced by the UILabel
	/// found on hintsRow1GameObject. HintCheck writes every hint string here, and the text persists
	/// between openings until a matching branch replaces it.
	/// </summary>
	public UILabel Row1Label;
	
	/// <summary>
	/// Also replaced in Start. Only RoomCheck writes it, and only for the room values it lists, so
	/// an unlisted room leaves the previous text in place.
	/// </summary>
	public UILabel CurRoomLabel;

	/// <summary>
	/// Found on the same GameObject as Row1Label. Every HintCheck branch calls ResetToBeginning on
	/// it right after changing the label text.
	/// </summary>
	public TypewriterEffect typewriterEffect;
	
	/// <summary>
	/// Caches the three references once. The typewriter lookup must come after the Row1Label
	/// assignment, because it searches through Row1Label.
	/// </summary>
	void Start()
	{
		this.Row1Label = this.hintsRow1GameObject.GetComponent<UILabel>();
		this.CurRoomLabel = this.hintsCurRoomGameObject.GetComponent<UILabel>();
		// GetComponent on a component searches that component's own GameObject, so
		// TypewriterEffect must sit on the same object as the hints-row UILabel. If it does not,
		// every HintCheck branch sets its text and then fails at ResetToBeginning. That failure
		// also skips the sound that OnPress plays afterwards.
		this.typewriterEffect = this.Row1Label.GetComponent<TypewriterEffect>();
	}
	
/// <summary>
/// Polls every frame for a close request raised by other code through Globals.instance.closeHints.
/// closeHints is a one-shot signal that this method consumes, so a single request closes the panel
/// once.
/// </summary>
void Update() {
		if(Globals.instance.closeHints == true)
		{
			// Clears the request first. If it stayed true, this block would run again on every
			// following frame and would shut the panel on the frame after any later open.
			Globals.instance.closeHints = false;
            // Unlike the close branch in OnPress, this path does not touch
            // Back.instance.transition. Transition keeps whatever value it had when the request
            // arrived, and while it stays true a later press can open the panel only through the
            // map branch of OnPress.
            Globals.instance.hintsOpen = false;
            // Deactivates exactly the four objects that the open paths in OnPress activate, so the
            // panel closes completely whichever path opened it.
            HintBGGameObject.SetActive(false);
            titleHintsGameObject.SetActive(false);
            hintsRow1GameObject.SetActive(false);
            hintsCurRoomGameObject.SetActive(false);
		}
	}
     /// <summary>
     /// Press handler with three mutually exclusive outcomes, tested in order: open normally, open
     /// while asking the map to close, or close. Press events arrive with true on press and false
     /// on release, and only the press half acts, so one click toggles the panel once. With
     /// hintsOpen false, transition true and mapOpen false, no branch matches and the press does
     /// nothing.
     /// </summary>
     void OnPress(bool isPressed) {

    // Release events skip everything below.
    if (isPressed) {
                // First open path: the panel is closed and no transition is running. It runs
                // whatever mapOpen is, so with the map open and transition false this branch opens
                // the hints without raising closeMap. The map-specific branch below is reached
                // only when transition is already true.
                if (Globals.instance.hintsOpen == false && Back.instance.transition == false) {
				// Setting transition blocks this branch on later presses until something clears
				// it. The close branch in this method clears it; Update's close path does not.
				Back.instance.transition = true;
                // With hintsOpen set, the next press falls through to the close branch. Update
                // also reads this flag's partner, closeHints, to close from outside.
                Globals.instance.hintsOpen= true;
               // All four objects are made active before RoomCheck and HintCheck run, so both
               // labels and the typewriter are on active objects when their text is changed and
               // the reveal restarts.
               HintBGGameObject.SetActive(true);
             titleHintsGameObject.SetActive(true);
             hintsRow1GameObject.SetActive(true);
             hintsCurRoomGameObject.SetActive(true);
				// The room label is refreshed first, then the hint. Both are recomputed from
				// current game state on each opening only; nothing updates them while the panel
				// stays open, even if progress flags change.
				RoomCheck();
				HintCheck();
				// Plays the AudioSource on this GameObject only after both labels have been
				// filled. If HintCheck fails, for example on a missing typewriter, the sound does
				// not play.
				GetComponent<AudioSource>().Play();
                 }
                else if(Globals.instance.hintsOpen == false && Globals.instance.mapOpen == true)
				{
					// Second open path. It is reached only with hintsOpen false and transition
					// already true, and then only if mapOpen is true. Example: the map is open
					// with transition true. This press raises closeMap for other code to act on,
					// then opens the hints exactly as the first branch does. mapOpen itself is not
					// cleared here.
					Globals.instance.closeMap = true;
					// Transition is already true on this path, so this assignment leaves the
					// shared flags in the same state the first open path produces.
					Back.instance.transition = true;
					// As in the first branch, this makes the next press take the close branch.
					Globals.instance.hintsOpen= true;
					// Same activation, refresh and sound order as the first open path, for the
					// same reasons.
					HintBGGameObject.SetActive(true);
					titleHintsGameObject.SetActive(true);
					hintsRow1GameObject.SetActive(true);
					hintsCurRoomGameObject.SetActive(true);
					// Refreshes the room label and then the hint, exactly as when opening without
					// the map.
					RoomCheck();
					HintCheck();
					GetComponent<AudioSource>().Play();
				}
                else if (Globals.instance.hintsOpen == true)
				{
				   // Close path. Any press while hintsOpen is true ends here, whatever transition
				   // or mapOpen hold. Clearing transition re-enables the first open path for the
				   // next press. No sound plays on close.
				   Back.instance.transition = false;
                   // Clearing hintsOpen lets the next press reach one of the open paths again.
                   Globals.instance.hintsOpen = false;
                 // Deactivates the same four objects that Update's close path switches off.
                 HintBGGameObject.SetActive(false);
                 titleHintsGameObject.SetActive(false);
                 hintsRow1GameObject.SetActive(false);
                 hintsCurRoomGameObject.SetActive(false);
				}
        }
    }
	
	/// <summary>
	/// Writes a display room number into CurRoomLabel from Back.instance.room. Stored and shown
	/// numbers match for 1 to 7 and for 13 to 17, but differ elsewhere: stored 72 shows 8, stored 8
	/// to 11 show 9 to 12, and stored 12 shows 18. The shown numbers stay distinct, so no two
	/// stored values share a label. A value not listed, such as 0 or 18, matches nothing and leaves
	/// the previous text.
	/// </summary>
	void RoomCheck()
	{
		// Each branch tests one distinct value, so the order of the tests does not affect the
		// result; the chain only decides which text is written.
		if(Back.instance.room == 1)
		{
			CurRoomLabel.text = "Current Room: 1";
		}
		else if(Back.instance.room == 2)
		{
			CurRoomLabel.text = "Current Room: 2";
		}
		else if(Back.instance.room == 3)
		{
			CurRoomLabel.text = "Current Room: 3";
		}
		else if(Back.instance.room == 4)
		{
			CurRoomLabel.text = "Current Room: 4";
		}
		else if(Back.instance.room == 5)
		{
			CurRoomLabel.text = "Current Room: 5";
		}
		else if(Back.instance.room == 6)
		{
			CurRoomLabel.text = "Current Room: 6";
		}
		else if(Back.instance.room == 7)
		{
			CurRoomLabel.text = "Current Room: 7";
		}
		else if(Back.instance.room == 72)
		{
			// Stored room 72 is shown as room 8. This is the only listed value outside 1 to 17.
			CurRoomLabel.text = "Current Room: 8";
		}
		else if(Back.instance.room == 8)
		{
			// From here the shown number is one higher than the stored value: stored 8 shows 9,
			// and the offset holds up to stored 11 showing 12.
			CurRoomLabel.text = "Current Room: 9";
		}
		else if(Back.instance.room == 9)
		{
			CurRoomLabel.text = "Current Room: 10";
		}
		else if(Back.instance.room == 10)
		{
			CurRoomLabel.text = "Current Room: 11";
		}
		else if(Back.instance.room == 11)
		{
			CurRoomLabel.text = "Current Room: 12";
		}
		else if(Back.instance.room == 12)
		{
			// Stored 12 is shown as 18, not 13. Stored 13 to 17 then show their own numbers again,
			// which is why 13 is not taken twice.
			CurRoomLabel.text = "Current Room: 18";
		}
		else if(Back.instance.room == 13)
		{
			CurRoomLabel.text = "Current Room: 13";
		}
		else if(Back.instance.room == 14)
		{
			CurRoomLabel.text = "Current Room: 14";
		}
		else if(Back.instance.room == 15)
		{
			CurRoomLabel.text = "Current Room: 15";
		}
		else if(Back.instance.room == 16)
		{
			CurRoomLabel.text = "Current Room: 16";
		}
		else if(Back.instance.room == 17)
		{
			// Last listed value. There is no final else, so any other room number leaves
			// CurRoomLabel unchanged from the last opening, or from its Inspector text if none has
			// matched yet.
			CurRoomLabel.text = "Current Room: 17";
		}
	}
	
	/// <summary>
	/// Chooses one hint for the next unfinished step by walking an else-if chain laid out in
	/// progress order. The first branch whose condition holds wins; it sets Row1Label.text and then
	/// restarts the typewriter. Most branches require the earlier steps of their stretch to be true
	/// and the hinted step to be false. Several stretches start from a single later flag, such as
	/// cat3DoorUnlocked or cat8BookPlaced, instead of the full history. If no branch matches, the
	/// label keeps its old text and the typewriter is not restarted.
	/// </summary>
	void HintCheck()
	{
		// skullRemove false ends the search here, whatever else is set, so this branch wins
		// whenever the skull has not been taken. Trace: skullRemove true and skeletonHeadPlaced
		// false fail this test and pass the next, which gives the hint about placing the skull.
		if(Inventory.instance.skullRemove == false){  
			Row1Label.text = "Look for a skull in room 1.";
			// Placed after the text assignment in every branch, so the typewriter replays the
			// newly set hint from the start instead of continuing an earlier reveal.
			typewriterEffect.ResetToBeginning();
		}
		else if(Inventory.instance.skullRemove == true && Globals.instance.skeletonHeadPlaced == false){  
			// Skull taken, not yet placed. Each later branch in the room 1 stretch keeps the
			// previous terms true and adds one new false term, so the conditions grow by one step
			// at a time.
			Row1Label.text = "Find somewhere to place the skull in room 1.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Inventory.instance.skullRemove == true && Globals.instance.skeletonHeadPlaced == true && Inventory.instance.torchRemove == false){  
			// Skull taken and placed, torch not yet taken. Example: once torchRemove turns true
			// with cat1WoodBurnt still false, the next opening falls through to the burning hint
			// below.
			Row1Label.text = "Find a new item near the skeleton in room 1.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Inventory.instance.skullRemove == true && Globals.instance.skeletonHeadPlaced == true && Inventory.instance.torchRemove == true && Globals.instance.cat1WoodBurnt == false){  
			// Torch taken, cat1WoodBurnt still false.
			Row1Label.text = "Find something to burn in room 1.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Inventory.instance.skullRemove == true && Globals.instance.skeletonHeadPlaced == true && Inventory.instance.torchRemove == true && Globals.instance.cat1WoodBurnt == true && Globals.instance.cat1PuzzleUnlocked == false){  
			// Wood burnt but cat1PuzzleUnlocked false. This branch names a puzzle rather than an
			// item, and its text holds two sentences.
			Row1Label.text = "Solve the symbol puzzle in room 1. Find the revealed solution in room 1.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Inventory.instance.skullRemove == true && Globals.instance.skeletonHeadPlaced == true && Inventory.instance.torchRemove == true && Globals.instance.cat1WoodBurnt == true && Globals.instance.cat1PuzzleUnlocked == true && Inventory.instance.fruitRemove == false){  
			// Puzzle unlocked, fruitRemove false. The same wording appears again for the key step
			// a few branches down; only the false Remove flag tells the two steps apart.
			Row1Label.text = "Find a new item in room 1.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Inventory.instance.skullRemove == true && Globals.instance.skeletonHeadPlaced == true && Inventory.instance.torchRemove == true && Globals.instance.cat1WoodBurnt == true && Globals.instance.cat1PuzzleUnlocked == true && Inventory.instance.fruitRemove == true && Globals.instance.cat1ApplePlaced == false){  
			// Fruit taken, cat1ApplePlaced false. The hint names the fruit, but the flag that ends
			// the step is the apple one.
			Row1Label.text = "Find a use for the fruit in room 1.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Inventory.instance.skullRemove == true && Globals.instance.skeletonHeadPlaced == true && Inventory.instance.torchRemove == true && Globals.instance.cat1WoodBurnt == true && Globals.instance.cat1PuzzleUnlocked == true && Inventory.instance.fruitRemove == true && Globals.instance.cat1ApplePlaced == true && Inventory.instance.keyRemove == false){  
			// Apple placed, keyRemove false. The text is identical to the fruit step above.
			Row1Label.text = "Find a new item in room 1.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Inventory.instance.skullRemove == true && Globals.instance.skeletonHeadPlaced == true && Inventory.instance.torchRemove == true && Globals.instance.cat1WoodBurnt == true && Globals.instance.cat1PuzzleUnlocked == true && Inventory.instance.fruitRemove == true && Globals.instance.cat1ApplePlaced == true && Inventory.instance.keyRemove == true && Globals.instance.cat1DoorUnlocked == false){  
			// Key taken, cat1DoorUnlocked false. This is the last step of the room 1 stretch.
			Row1Label.text = "Find a use for the key in room 1.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1PuzzleUnlocked == true && Inventory.instance.fruitRemove == true && Globals.instance.cat1ApplePlaced == true && Inventory.instance.keyRemove == true && Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == false){  
			// From here the conditions start at cat1PuzzleUnlocked, so skullRemove,
			// skeletonHeadPlaced, torchRemove and cat1WoodBurnt are no longer tested. If any of
			// those four is false, the room 1 branch for the earliest false one needs only the
			// flags before it, so that branch matches first. Example: everything in room 1 done
			// and ladderRemove false gives this room 2 hint.
			Row1Label.text = "Find a new item in room 2.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1PuzzleUnlocked == true && Inventory.instance.fruitRemove == true && Globals.instance.cat1ApplePlaced == true && Inventory.instance.keyRemove == true && Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == false){  
			// Ladder taken, cat2LadderPlaced false.
			Row1Label.text = "Find a use for the ladder in room 2.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1PuzzleUnlocked == true && Inventory.instance.fruitRemove == true && Globals.instance.cat1ApplePlaced == true && Inventory.instance.keyRemove == true && Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == true && Inventory.instance.crowbarRemove == false){  
			// Ladder placed, crowbarRemove false. The hint points to room 3 even though the
			// previous steps were in room 2.
			Row1Label.text = "Find a new item in room 3.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Inventory.instance.skullRemove == true && Globals.instance.skeletonHeadPlaced == true && Inventory.instance.torchRemove == true && Globals.instance.cat1WoodBurnt == true && Globals.instance.cat1PuzzleUnlocked == true && Inventory.instance.fruitRemove == true && Globals.instance.cat1ApplePlaced == true && Inventory.instance.keyRemove == true && Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == true && Inventory.instance.crowbarRemove == true && Inventory.instance.axeRemove == false){  
			// Crowbar taken, axeRemove false. Unlike its neighbours, this branch repeats the whole
			// room 1 history. The branch after it tests the same step starting from
			// cat1DoorUnlocked and writes identical text.
			Row1Label.text = "Find a new item in room 2 by using the Crowbar.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == true && Inventory.instance.crowbarRemove == true && Inventory.instance.axeRemove == false){  
			Row1Label.text = "Find a new item in room 2 by using the Crowbar.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == true && Inventory.instance.crowbarRemove == true && Inventory.instance.axeRemove == true && Globals.instance.cat2AxeUsed == false){  
			// Axe taken, cat2AxeUsed false. From this branch on, this stretch starts at
			// cat1DoorUnlocked.
			Row1Label.text = "Find a use for the axe in room 2.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == true && Inventory.instance.crowbarRemove == true && Inventory.instance.axeRemove == true && Globals.instance.cat2AxeUsed == true && Inventory.instance.starRemove == false){  
			// Axe used, starRemove false.
			Row1Label.text = "Find a new item in room 2.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == true && Inventory.instance.crowbarRemove == true && Inventory.instance.axeRemove == true && Globals.instance.cat2AxeUsed == true && Inventory.instance.starRemove == true && Globals.instance.cat3StarPlaced == false){  
			// Star taken, cat3StarPlaced false. The hint moves to room 3.
			Row1Label.text = "Find a use for the star in room 3.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == true && Inventory.instance.crowbarRemove == true && Inventory.instance.axeRemove == true && Globals.instance.cat2AxeUsed == true && Inventory.instance.starRemove == true && Globals.instance.cat3StarPlaced == true && Inventory.instance.plankRemove == false){  
			// Star placed, plankRemove false.
			Row1Label.text = "Find a new item in room 3.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == true && Inventory.instance.crowbarRemove == true && Inventory.instance.axeRemove == true && Globals.instance.cat2AxeUsed == true && Inventory.instance.starRemove == true && Globals.instance.cat3StarPlaced == true && Inventory.instance.plankRemove == true && Globals.instance.cat3PlankPlacedUsed == false){  
			// Plank taken, cat3PlankPlacedUsed false.
			Row1Label.text = "Find a use for the plank in room 3.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == true && Inventory.instance.crowbarRemove == true && Inventory.instance.axeRemove == true && Globals.instance.cat2AxeUsed == true && Inventory.instance.starRemove == true && Globals.instance.cat3StarPlaced == true && Inventory.instance.plankRemove == true && Globals.instance.cat3PlankPlacedUsed == true && Inventory.instance.pickaxeRemove == false){  
			// Plank placed, pickaxeRemove false.
			Row1Label.text = "Find a new item in room 3.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == true && Inventory.instance.crowbarRemove == true && Inventory.instance.axeRemove == true && Globals.instance.cat2AxeUsed == true && Inventory.instance.starRemove == true && Globals.instance.cat3StarPlaced == true && Inventory.instance.plankRemove == true && Globals.instance.cat3PlankPlacedUsed == true && Inventory.instance.pickaxeRemove == true && Inventory.instance.gemRemove == false){  
			// Pickaxe taken, gemRemove false. There is no separate flag for the pickaxe being
			// used; the step ends as soon as the gem is taken.
			Row1Label.text = "Find a new item in room 2 by using the Pickaxe.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == true && Inventory.instance.crowbarRemove == true && Inventory.instance.axeRemove == true && Globals.instance.cat2AxeUsed == true && Inventory.instance.starRemove == true && Globals.instance.cat3StarPlaced == true && Inventory.instance.plankRemove == true && Globals.instance.cat3PlankPlacedUsed == true && Inventory.instance.pickaxeRemove == true && Inventory.instance.gemRemove == true && Globals.instance.cat3GemPlaced == false){  
			// Gem taken, cat3GemPlaced false.
			Row1Label.text = "Find a use for the Gem in room 3.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == true && Inventory.instance.crowbarRemove == true && Inventory.instance.axeRemove == true && Globals.instance.cat2AxeUsed == true && Inventory.instance.starRemove == true && Globals.instance.cat3StarPlaced == true && Inventory.instance.plankRemove == true && Globals.instance.cat3PlankPlacedUsed == true && Inventory.instance.pickaxeRemove == true && Inventory.instance.gemRemove == true && Globals.instance.cat3GemPlaced == true && Inventory.instance.knifeRemove == false){  
			// Gem placed, knifeRemove false.
			Row1Label.text = "Find a new item in room 3.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == true && Inventory.instance.crowbarRemove == true && Inventory.instance.axeRemove == true && Globals.instance.cat2AxeUsed == true && Inventory.instance.starRemove == true && Globals.instance.cat3StarPlaced == true && Inventory.instance.plankRemove == true && Globals.instance.cat3PlankPlacedUsed == true && Inventory.instance.pickaxeRemove == true && Inventory.instance.gemRemove == true && Globals.instance.cat3GemPlaced == true && Inventory.instance.knifeRemove == true && Globals.instance.cat3KnifeUsed == false){  
			// Knife taken, cat3KnifeUsed false.
			Row1Label.text = "Find a use for the knife in room 3.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == true && Inventory.instance.crowbarRemove == true && Inventory.instance.axeRemove == true && Globals.instance.cat2AxeUsed == true && Inventory.instance.starRemove == true && Globals.instance.cat3StarPlaced == true && Inventory.instance.plankRemove == true && Globals.instance.cat3PlankPlacedUsed == true && Inventory.instance.pickaxeRemove == true && Inventory.instance.gemRemove == true && Globals.instance.cat3GemPlaced == true && Inventory.instance.knifeRemove == true && Globals.instance.cat3KnifeUsed == true && Inventory.instance.cat3keyRemove == false){  
			// Knife used, cat3keyRemove false. This is a different flag from keyRemove in the room
			// 1 stretch, so taking one key does not satisfy the other step.
			Row1Label.text = "Find a new item in room 3.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat1DoorUnlocked == true && Inventory.instance.ladderRemove == true && Globals.instance.cat2LadderPlaced == true && Inventory.instance.crowbarRemove == true && Inventory.instance.axeRemove == true && Globals.instance.cat2AxeUsed == true && Inventory.instance.starRemove == true && Globals.instance.cat3StarPlaced == true && Inventory.instance.plankRemove == true && Globals.instance.cat3PlankPlacedUsed == true && Inventory.instance.pickaxeRemove == true && Inventory.instance.gemRemove == true && Globals.instance.cat3GemPlaced == true && Inventory.instance.knifeRemove == true && Globals.instance.cat3KnifeUsed == true && Inventory.instance.cat3keyRemove == true && Globals.instance.cat3DoorUnlocked == false){  
			// Room 3 key taken, cat3DoorUnlocked false. This is the last branch that carries the
			// long history from cat1DoorUnlocked.
			Row1Label.text = "Find a use for the key in room 3.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat3DoorUnlocked == true && Inventory.instance.hookRemove == false){  
			// A new stretch that needs only cat3DoorUnlocked from the earlier history. Flags from
			// rooms 1 to 3 are tested only by the branches above, which come first in the chain.
			// Example: cat3DoorUnlocked true and hookRemove false gives this room 4 hint.
			Row1Label.text = "Find a new item in room 4.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat3DoorUnlocked == true && Inventory.instance.hookRemove == true && Globals.instance.cat4HookUsed == false){  
			// Hook taken, cat4HookUsed false.
			Row1Label.text = "Find a use for the hook in room 4.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat3DoorUnlocked == true && Inventory.instance.hookRemove == true && Globals.instance.cat4HookUsed == true && Globals.instance.cat4BucketFilled == false){  
			// Hook used, cat4BucketFilled false. No Remove flag is tested for the bucket; this
			// step is tracked only by whether it has been filled.
			Row1Label.text = "Find a use for the bucket in room 4.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat3DoorUnlocked == true && Inventory.instance.hookRemove == true && Globals.instance.cat4HookUsed == true && Globals.instance.cat4BucketFilled == true && Globals.instance.cat4WaterBucketUsed == false){  
			// Bucket filled, cat4WaterBucketUsed false.
			Row1Label.text = "Find a use for the bucket of water in room 4.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat3DoorUnlocked == true && Inventory.instance.hookRemove == true && Globals.instance.cat4HookUsed == true && Globals.instance.cat4BucketFilled == true && Globals.instance.cat4WaterBucketUsed == true && Inventory.instance.coinRemove == false){   
			// Water used, coinRemove false. This is a different flag from coinsRemove in the later
			// room 15 to 17 stretch.
			Row1Label.text = "Find a new item in room 4.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat3DoorUnlocked == true && Inventory.instance.hookRemove == true && Globals.instance.cat4HookUsed == true && Globals.instance.cat4BucketFilled == true && Globals.instance.cat4WaterBucketUsed == true && Inventory.instance.coinRemove == true && Globals.instance.cat4ChestOpen == false){  
			// Coin taken, cat4ChestOpen false. The hint speaks of using the coin, and the flag
			// that ends the step is the chest being open.
			Row1Label.text = "Find a use for the coin in room 4.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat3DoorUnlocked == true && Inventory.instance.hookRemove == true && Globals.instance.cat4HookUsed == true && Globals.instance.cat4BucketFilled == true && Globals.instance.cat4WaterBucketUsed == true && Inventory.instance.coinRemove == true && Globals.instance.cat4ChestOpen == true && Inventory.instance.helmetRemove == false){  
			// Chest open, helmetRemove false.
			Row1Label.text = "Find a new item in room 4.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat3DoorUnlocked == true && Inventory.instance.hookRemove == true && Globals.instance.cat4HookUsed == true && Globals.instance.cat4BucketFilled == true && Globals.instance.cat4WaterBucketUsed == true && Inventory.instance.coinRemove == true && Globals.instance.cat4ChestOpen == true && Inventory.instance.helmetRemove == true && Globals.instance.cat4HelmetPlaced == false){  
			// Helmet taken, cat4HelmetPlaced false.
			Row1Label.text = "Find a use for the helmet in room 4.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat3DoorUnlocked == true && Inventory.instance.hookRemove == true && Globals.instance.cat4HookUsed == true && Globals.instance.cat4BucketFilled == true && Globals.instance.cat4WaterBucketUsed == true && Inventory.instance.coinRemove == true && Globals.instance.cat4ChestOpen == true && Inventory.instance.helmetRemove == true && Globals.instance.cat4HelmetPlaced == true && Inventory.instance.maceRemove == false){  
			// Helmet placed, maceRemove false.
			Row1Label.text = "Find a new item in room 4.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat3DoorUnlocked == true && Inventory.instance.hookRemove == true && Globals.instance.cat4HookUsed == true && Globals.instance.cat4BucketFilled == true && Globals.instance.cat4WaterBucketUsed == true && Inventory.instance.coinRemove == true && Globals.instance.cat4ChestOpen == true && Inventory.instance.helmetRemove == true && Globals.instance.cat4HelmetPlaced == true && Inventory.instance.maceRemove == true && Globals.instance.cat4MaceUsed == false){  
			// Mace taken, cat4MaceUsed false.
			Row1Label.text = "Find a use for the mace in room 4.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat3DoorUnlocked == true && Inventory.instance.hookRemove == true && Globals.instance.cat4HookUsed == true && Globals.instance.cat4BucketFilled == true && Globals.instance.cat4WaterBucketUsed == true && Inventory.instance.coinRemove == true && Globals.instance.cat4ChestOpen == true && Inventory.instance.helmetRemove == true && Globals.instance.cat4HelmetPlaced == true && Inventory.instance.maceRemove == true && Globals.instance.cat4MaceUsed == true && Inventory.instance.swordRemove == false){  
			// Mace used, swordRemove false.
			Row1Label.text = "Find a new item in room 4.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat3DoorUnlocked == true && Inventory.instance.hookRemove == true && Globals.instance.cat4HookUsed == true && Globals.instance.cat4BucketFilled == true && Globals.instance.cat4WaterBucketUsed == true && Inventory.instance.coinRemove == true && Globals.instance.cat4ChestOpen == true && Inventory.instance.helmetRemove == true && Globals.instance.cat4HelmetPlaced == true && Inventory.instance.maceRemove == true && Globals.instance.cat4MaceUsed == true && Inventory.instance.swordRemove == true && Globals.instance.cat4SwordUsed == false){  
			// Sword taken, cat4SwordUsed false. This is the last branch of the stretch anchored on
			// cat3DoorUnlocked.
			Row1Label.text = "Find a use for the sword in room 4.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == false){  
			// Next stretch, anchored on cat4SwordUsed alone. The wood hand is found in room 5, but
			// the following branches send the player to room 6 to use it.
			Row1Label.text = "Find a new item in room 5.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == false){  
			// Wood hand taken, cat6WoodhandPlaced false.
			Row1Label.text = "Find a use for the wood hand in room 6.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == true && Inventory.instance.gearRemove == false){  
			// Wood hand placed, gearRemove false.
			Row1Label.text = "Find a new item in room 6.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == true && Inventory.instance.gearRemove == true && Globals.instance.cat6GearPlaced == false){  
			// Gear taken, cat6GearPlaced false.
			Row1Label.text = "Find a use for the gear in room 6.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == true && Inventory.instance.gearRemove == true && Globals.instance.cat6GearPlaced == true && Inventory.instance.ropeRemove == false){  
			// Gear placed, ropeRemove false. This flag is separate from ropepipeRemove and the
			// room 18 rope flags further down.
			Row1Label.text = "Find a new item in room 6.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == true && Inventory.instance.gearRemove == true && Globals.instance.cat6GearPlaced == true && Inventory.instance.ropeRemove == true && Globals.instance.cat6RopePlaced == false && Globals.instance.cat6RopePlaced == false){  
			// Rope taken, rope not yet placed. The placed test appears twice in the condition,
			// which gives the same result as testing it once.
			Row1Label.text = "Find a use for the rope in room 6.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == true && Inventory.instance.gearRemove == true && Globals.instance.cat6GearPlaced == true && Inventory.instance.ropeRemove == true && Globals.instance.cat6RopePlaced == true && Inventory.instance.shovelRemove == false){  
			// Rope placed, shovelRemove false.
			Row1Label.text = "Find a new item in room 6.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == true && Inventory.instance.gearRemove == true && Globals.instance.cat6GearPlaced == true && Inventory.instance.ropeRemove == true && Globals.instance.cat6RopePlaced == true && Inventory.instance.shovelRemove == true && Globals.instance.cat6ShovelUsed == false){  
			// Shovel taken, cat6ShovelUsed false.
			Row1Label.text = "Find a use for the shovel in room 6.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == true && Inventory.instance.gearRemove == true && Globals.instance.cat6GearPlaced == true && Inventory.instance.ropeRemove == true && Globals.instance.cat6RopePlaced == true && Inventory.instance.shovelRemove == true && Globals.instance.cat6ShovelUsed == true && Inventory.instance.sawRemove == false){  
			// Shovel used, sawRemove false.
			Row1Label.text = "Find a new item in room 6.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == true && Inventory.instance.gearRemove == true && Globals.instance.cat6GearPlaced == true && Inventory.instance.ropeRemove == true && Globals.instance.cat6RopePlaced == true && Inventory.instance.shovelRemove == true && Globals.instance.cat6ShovelUsed == true && Inventory.instance.sawRemove == true && Inventory.instance.pegRemove == false){  
			// Saw taken, pegRemove false. No flag records the saw being used, so the hint combines
			// using the saw with finding the peg, and the step ends once the peg is taken.
			Row1Label.text = "Find a new item by using the saw in room 6.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == true && Inventory.instance.gearRemove == true && Globals.instance.cat6GearPlaced == true && Inventory.instance.ropeRemove == true && Globals.instance.cat6RopePlaced == true && Inventory.instance.shovelRemove == true && Globals.instance.cat6ShovelUsed == true && Inventory.instance.sawRemove == true && Inventory.instance.pegRemove == true && Globals.instance.cat5PegPlaced == false){  
			// Peg taken, cat5PegPlaced false. The hint moves back to room 5.
			Row1Label.text = "Find a use for the peg in room 5.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == true && Inventory.instance.gearRemove == true && Globals.instance.cat6GearPlaced == true && Inventory.instance.ropeRemove == true && Globals.instance.cat6RopePlaced == true && Inventory.instance.shovelRemove == true && Globals.instance.cat6ShovelUsed == true && Inventory.instance.sawRemove == true && Inventory.instance.pegRemove == true && Globals.instance.cat5PegPlaced == true && Inventory.instance.spikeRemove == false){  
			// Peg placed, spikeRemove false. This hint points to room 6 while the next one points
			// to room 5.
			Row1Label.text = "Find a new item in room 6.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == true && Inventory.instance.gearRemove == true && Globals.instance.cat6GearPlaced == true && Inventory.instance.ropeRemove == true && Globals.instance.cat6RopePlaced == true && Inventory.instance.shovelRemove == true && Globals.instance.cat6ShovelUsed == true && Inventory.instance.sawRemove == true && Inventory.instance.pegRemove == true && Globals.instance.cat5PegPlaced == true && Inventory.instance.spikeRemove == true && Globals.instance.cat5SpikePlaced == false){  
			// Spike taken, cat5SpikePlaced false.
			Row1Label.text = "Find a use for the spike in room 5.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == true && Inventory.instance.gearRemove == true && Globals.instance.cat6GearPlaced == true && Inventory.instance.ropeRemove == true && Globals.instance.cat6RopePlaced == true && Inventory.instance.shovelRemove == true && Globals.instance.cat6ShovelUsed == true && Inventory.instance.sawRemove == true && Inventory.instance.pegRemove == true && Globals.instance.cat5PegPlaced == true && Inventory.instance.spikeRemove == true && Globals.instance.cat5SpikePlaced == true && Inventory.instance.hammerRemove == false){  
			// Spike placed, hammerRemove false.
			Row1Label.text = "Find a new item in room 5.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == true && Inventory.instance.gearRemove == true && Globals.instance.cat6GearPlaced == true && Inventory.instance.ropeRemove == true && Globals.instance.cat6RopePlaced == true && Inventory.instance.shovelRemove == true && Globals.instance.cat6ShovelUsed == true && Inventory.instance.sawRemove == true && Inventory.instance.pegRemove == true && Globals.instance.cat5PegPlaced == true && Inventory.instance.spikeRemove == true && Globals.instance.cat5SpikePlaced == true && Inventory.instance.hammerRemove == true && Globals.instance.cat5HammerUsed == false){  
			// Hammer taken, cat5HammerUsed false.
			Row1Label.text = "Find a use for the hammer in room 5.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == true && Inventory.instance.gearRemove == true && Globals.instance.cat6GearPlaced == true && Inventory.instance.ropeRemove == true && Globals.instance.cat6RopePlaced == true && Inventory.instance.shovelRemove == true && Globals.instance.cat6ShovelUsed == true && Inventory.instance.sawRemove == true && Inventory.instance.pegRemove == true && Globals.instance.cat5PegPlaced == true && Inventory.instance.spikeRemove == true && Globals.instance.cat5SpikePlaced == true && Inventory.instance.hammerRemove == true && Globals.instance.cat5HammerUsed == true && Inventory.instance.arrowRemove == false){  
			// Hammer used, arrowRemove false. This is a different flag from the arrows1 to arrows4
			// flags in the room 15 to 17 stretch.
			Row1Label.text = "Find a new item in room 5.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat4SwordUsed == true && Inventory.instance.woodhandRemove == true && Globals.instance.cat6WoodhandPlaced == true && Inventory.instance.gearRemove == true && Globals.instance.cat6GearPlaced == true && Inventory.instance.ropeRemove == true && Globals.instance.cat6RopePlaced == true && Inventory.instance.shovelRemove == true && Globals.instance.cat6ShovelUsed == true && Inventory.instance.sawRemove == true && Inventory.instance.pegRemove == true && Globals.instance.cat5PegPlaced == true && Inventory.instance.spikeRemove == true && Globals.instance.cat5SpikePlaced == true && Inventory.instance.hammerRemove == true && Globals.instance.cat5HammerUsed == true && Inventory.instance.arrowRemove == true && Globals.instance.cat6ArrowPlaced == false){  
			// Arrow taken, cat6ArrowPlaced false. This is the last branch anchored on
			// cat4SwordUsed.
			Row1Label.text = "Find a use for the arrow in room 6.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == false){
			// Next stretch, anchored on cat6ArrowPlaced alone. This text says "an item" rather
			// than "a new item", which is the only difference from most neighbouring texts.
			Row1Label.text = "Find an item in room 8.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == false){
			// Hatchet taken, cat7HatchetPlaced false.
			Row1Label.text = "Find a use for the hatchet in room 7.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == false){
			// Hatchet placed, oldkeyRemove false.
			Row1Label.text = "Find a new item in room 7.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == true && Globals.instance.cat7DoorUnlocked == false){
			// Old key taken, cat7DoorUnlocked false. The hint names room 8 for a flag with the
			// cat7 prefix; the room numbers in the texts are written out separately from the flag
			// names throughout.
			Row1Label.text = "Find a use for the key in room 8.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == true && Globals.instance.cat7DoorUnlocked == true && Inventory.instance.magglassRemove == false){
			// Door unlocked, magglassRemove false.
			Row1Label.text = "Find a new item in room 9.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == true && Globals.instance.cat7DoorUnlocked == true && Inventory.instance.magglassRemove == true && Inventory.instance.clothRemove == false){
			// Magnifying glass taken, clothRemove false. The glass is not hinted at again until
			// the grain sack step, several branches down.
			Row1Label.text = "Find a new item in room 8.";
			typewriterEffect.ResetToBeginning();
		} 
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == true && Globals.instance.cat7DoorUnlocked == true && Inventory.instance.magglassRemove == true && Inventory.instance.clothRemove == true && Globals.instance.cat8ClothPlaced == false){
			// Cloth taken, cat8ClothPlaced false.
			Row1Label.text = "Find a use for the cloth in room 9.";
			typewriterEffect.ResetToBeginning();
		} 
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == true && Globals.instance.cat7DoorUnlocked == true && Inventory.instance.magglassRemove == true && Inventory.instance.clothRemove == true && Globals.instance.cat8ClothPlaced == true && Inventory.instance.sledgehammerRemove == false){
			// Cloth placed, sledgehammerRemove false.
			Row1Label.text = "Find a new item in room 9.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == true && Globals.instance.cat7DoorUnlocked == true && Inventory.instance.magglassRemove == true && Inventory.instance.clothRemove == true && Globals.instance.cat8ClothPlaced == true && Inventory.instance.sledgehammerRemove == true && Globals.instance.cat7Sledgehammerused == false){
			// Sledgehammer taken, cat7Sledgehammerused false.
			Row1Label.text = "Find a use for the sledge hammer in room 8.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == true && Globals.instance.cat7DoorUnlocked == true && Inventory.instance.magglassRemove == true && Inventory.instance.clothRemove == true && Globals.instance.cat8ClothPlaced == true && Inventory.instance.sledgehammerRemove == true && Globals.instance.cat7Sledgehammerused == true && Globals.instance.cat7Chainplaced == false){
			// Sledgehammer used, cat7Chainplaced false. No Remove flag for the chain is tested, so
			// the step is tracked only by placement.
			Row1Label.text = "Find a use for chain in room 8.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == true && Globals.instance.cat7DoorUnlocked == true && Inventory.instance.magglassRemove == true && Inventory.instance.clothRemove == true && Globals.instance.cat8ClothPlaced == true && Inventory.instance.sledgehammerRemove == true && Globals.instance.cat7Sledgehammerused == true && Globals.instance.cat7Chainplaced == true && Inventory.instance.grainsackRemove == false){
			// Chain placed, grainsackRemove false.
			Row1Label.text = "Find a new item in room 8.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == true && Globals.instance.cat7DoorUnlocked == true && Inventory.instance.magglassRemove == true && Inventory.instance.clothRemove == true && Globals.instance.cat8ClothPlaced == true && Inventory.instance.sledgehammerRemove == true && Globals.instance.cat7Sledgehammerused == true && Globals.instance.cat7Chainplaced == true && Inventory.instance.grainsackRemove == true && Globals.instance.cat7GrainSackPlaced == false){
			// Grain sack taken, cat7GrainSackPlaced false.
			Row1Label.text = "Find a use for the grain sack in room 7.";
			typewriterEffect.ResetToBeginning();
		}
		else if (Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == true && Globals.instance.cat7DoorUnlocked == true && Inventory.instance.magglassRemove == true && Inventory.instance.clothRemove == true && Globals.instance.cat8ClothPlaced == true && Inventory.instance.sledgehammerRemove == true && Globals.instance.cat7Sledgehammerused == true && Globals.instance.cat7Chainplaced == true && Inventory.instance.grainsackRemove == true && Globals.instance.cat7GrainSackPlaced == true && Globals.instance.cat7MagglassUsed == false){
			// Grain sack placed, cat7MagglassUsed false. The glass was taken back at the
			// magglassRemove step, but its use is first hinted at here.
			Row1Label.text = "Find a use for the magnifying glass in room 8.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == true && Globals.instance.cat7DoorUnlocked == true && Inventory.instance.magglassRemove == true && Inventory.instance.clothRemove == true && Globals.instance.cat8ClothPlaced == true && Inventory.instance.sledgehammerRemove == true && Globals.instance.cat7Sledgehammerused == true && Globals.instance.cat7Chainplaced == true && Inventory.instance.grainsackRemove == true && Globals.instance.cat7GrainSackPlaced == true && Globals.instance.cat7MagglassUsed == true && Globals.instance.cat8ClockOpened == false){
			// Glass used, cat8ClockOpened false. This puzzle hint refers to three rooms in one
			// text.
			Row1Label.text = "Solve the puzzle in room 9. Refer to the anchor in room 8 and the symbol in room 7.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == true && Globals.instance.cat7DoorUnlocked == true && Inventory.instance.magglassRemove == true && Inventory.instance.clothRemove == true && Globals.instance.cat8ClothPlaced == true && Inventory.instance.sledgehammerRemove == true && Globals.instance.cat7Sledgehammerused == true && Globals.instance.cat7Chainplaced == true && Inventory.instance.grainsackRemove == true && Globals.instance.cat7GrainSackPlaced == true && Globals.instance.cat7MagglassUsed == true && Globals.instance.cat8ClockOpened == true && Inventory.instance.pitchforkRemove == false){
			// Clock opened, pitchforkRemove false.
			Row1Label.text = "Find a new item in room 9.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == true && Globals.instance.cat7DoorUnlocked == true && Inventory.instance.magglassRemove == true && Inventory.instance.clothRemove == true && Globals.instance.cat8ClothPlaced == true && Inventory.instance.sledgehammerRemove == true && Globals.instance.cat7Sledgehammerused == true && Globals.instance.cat7Chainplaced == true && Inventory.instance.grainsackRemove == true && Globals.instance.cat7GrainSackPlaced == true && Globals.instance.cat7MagglassUsed == true && Globals.instance.cat8ClockOpened == true && Inventory.instance.pitchforkRemove == true && Globals.instance.cat7PitchforkUsed == false){
			// Pitchfork taken, cat7PitchforkUsed false.
			Row1Label.text = "Find a use for the pitchfork in room 8.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == true && Globals.instance.cat7DoorUnlocked == true && Inventory.instance.magglassRemove == true && Inventory.instance.clothRemove == true && Globals.instance.cat8ClothPlaced == true && Inventory.instance.sledgehammerRemove == true && Globals.instance.cat7Sledgehammerused == true && Globals.instance.cat7Chainplaced == true && Inventory.instance.grainsackRemove == true && Globals.instance.cat7GrainSackPlaced == true && Globals.instance.cat7MagglassUsed == true && Globals.instance.cat8ClockOpened == true && Inventory.instance.pitchforkRemove == true && Globals.instance.cat7PitchforkUsed == true && Inventory.instance.bookRemove == false){
			// Pitchfork used, bookRemove false.
			Row1Label.text = "Find a new item in room 8.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat6ArrowPlaced == true && Inventory.instance.hatchetRemove == true && Globals.instance.cat7HatchetPlaced == true && Inventory.instance.oldkeyRemove == true && Globals.instance.cat7DoorUnlocked == true && Inventory.instance.magglassRemove == true && Inventory.instance.clothRemove == true && Globals.instance.cat8ClothPlaced == true && Inventory.instance.sledgehammerRemove == true && Globals.instance.cat7Sledgehammerused == true && Globals.instance.cat7Chainplaced == true && Inventory.instance.grainsackRemove == true && Globals.instance.cat7GrainSackPlaced == true && Globals.instance.cat7MagglassUsed == true && Globals.instance.cat8ClockOpened == true && Inventory.instance.pitchforkRemove == true && Globals.instance.cat7PitchforkUsed == true && Inventory.instance.bookRemove == true && Globals.instance.cat8BookPlaced == false){
			// Book taken, cat8BookPlaced false. This is the last branch anchored on
			// cat6ArrowPlaced.
			Row1Label.text = "Find a use for the book in room 9.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == false){
			// Next stretch, anchored on cat8BookPlaced alone. Example: book placed and
			// turtleshellRemove false gives this room 10 hint.
			Row1Label.text = "Find an item in room 10.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == false){
			// Shell taken, cat10turtleplaced false. The hint points to room 11.
			Row1Label.text = "Find a use for the turtle shell in room 11.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == false){
			// This text and the next three are identical. They cover bone, fishnet, clothsheet and
			// boatoar being taken in that order, so the label looks the same for four steps and
			// the typewriter replays it on each opening.
			Row1Label.text = "Find an item in room 11.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == false){
			Row1Label.text = "Find an item in room 11.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == false){
			Row1Label.text = "Find an item in room 11.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == false){
			// Last of the four identical texts: everything before is taken and boatoarRemove is
			// false.
			Row1Label.text = "Find an item in room 11.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == false){
			// Boat oar taken, cat10sailplaced false. The hint names the cloth sheet, taken two
			// steps earlier, and the flag that ends the step is the sail being placed.
			Row1Label.text = "Find a use for the cloth sheet in room 11.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == false){
			// Sail placed, cutlassRemove false.
			Row1Label.text = "Find a new item in room 11.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == false){
			// Cutlass taken, cat9VinesCut false.
			Row1Label.text = "Find a use for the cutlass in room 10.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == false){
			// Vines cut, ropepipeRemove false. No flag records the oar being used, so the step
			// ends when the rope item is taken.
			Row1Label.text = "Find a new item by using the boat oar in room 10.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == false){
			// Rope item taken, cat10RopepipePlaced false. The text says rope, and the flag is the
			// ropepipe one, not ropeRemove from the room 6 stretch.
			Row1Label.text = "Find a use for the rope in room 11.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == true && Inventory.instance.crowbarbarrelRemove == false){
			// Rope placed, crowbarbarrelRemove false. This is a separate flag from crowbarRemove
			// in the room 2 to 3 stretch.
			Row1Label.text = "Find a new item in room 11.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == true && Inventory.instance.crowbarbarrelRemove == true && Globals.instance.cat10BonePlaced == false){
			// Barrel crowbar taken, cat10BonePlaced false. The bone was taken several steps
			// earlier at the boneRemove step.
			Row1Label.text = "Find a use for the bone in room 11.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == true && Inventory.instance.crowbarbarrelRemove == true && Globals.instance.cat10BonePlaced == true && Inventory.instance.glovesRemove == false){
			// Bone placed, glovesRemove false.
			Row1Label.text = "Find a new item in room 11.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == true && Inventory.instance.crowbarbarrelRemove == true && Globals.instance.cat10BonePlaced == true && Inventory.instance.glovesRemove == true && Globals.instance.cat11CrowbarbarrelUsed == false){
			// Gloves taken, cat11CrowbarbarrelUsed false.
			Row1Label.text = "Find a use for the crowbar in room 12.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == true && Inventory.instance.crowbarbarrelRemove == true && Globals.instance.cat10BonePlaced == true && Inventory.instance.glovesRemove == true && Globals.instance.cat11CrowbarbarrelUsed == true && Inventory.instance.hornRemove == false){
			// Crowbar used, hornRemove false. No flag records the gloves being used, so this hint
			// joins two actions and ends as soon as the horn is taken.
			Row1Label.text = "Find a use for the gloves and find a new item in room 12.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == true && Inventory.instance.crowbarbarrelRemove == true && Globals.instance.cat10BonePlaced == true && Inventory.instance.glovesRemove == true && Globals.instance.cat11CrowbarbarrelUsed == true && Inventory.instance.hornRemove == true && Inventory.instance.spiderRemove == false){
			// Horn taken, spiderRemove false. The hint names the net, taken back at the
			// fishnetRemove step, and the step ends when the spider figure is taken.
			Row1Label.text = "Find a use for the net in room 10.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == true && Inventory.instance.crowbarbarrelRemove == true && Globals.instance.cat10BonePlaced == true && Inventory.instance.glovesRemove == true && Globals.instance.cat11CrowbarbarrelUsed == true && Inventory.instance.hornRemove == true && Inventory.instance.spiderRemove == true && Inventory.instance.emptybottleRemove == false){
			// Spider figure taken, emptybottleRemove false.
			Row1Label.text = "Find a new item room 12.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == true && Inventory.instance.crowbarbarrelRemove == true && Globals.instance.cat10BonePlaced == true && Inventory.instance.glovesRemove == true && Globals.instance.cat11CrowbarbarrelUsed == true && Inventory.instance.hornRemove == true && Inventory.instance.spiderRemove == true && Inventory.instance.emptybottleRemove == true && Inventory.instance.filledbottleRemove == false){
			// Empty bottle taken, filledbottleRemove false. The step ends when the filled bottle
			// is taken.
			Row1Label.text = "Find a use for the bottle in room 11.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == true && Inventory.instance.crowbarbarrelRemove == true && Globals.instance.cat10BonePlaced == true && Inventory.instance.glovesRemove == true && Globals.instance.cat11CrowbarbarrelUsed == true && Inventory.instance.hornRemove == true && Inventory.instance.spiderRemove == true && Inventory.instance.emptybottleRemove == true && Inventory.instance.filledbottleRemove == true && Globals.instance.cat11FilledbottlePlaced == false){
			// Filled bottle taken, cat11FilledbottlePlaced false.
			Row1Label.text = "Find a use for the filled bottle in room 12.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == true && Inventory.instance.crowbarbarrelRemove == true && Globals.instance.cat10BonePlaced == true && Inventory.instance.glovesRemove == true && Globals.instance.cat11CrowbarbarrelUsed == true && Inventory.instance.hornRemove == true && Inventory.instance.spiderRemove == true && Inventory.instance.emptybottleRemove == true && Inventory.instance.filledbottleRemove == true && Globals.instance.cat11FilledbottlePlaced == true && Inventory.instance.maskRemove == false){
			// Filled bottle placed, maskRemove false.
			Row1Label.text = "Find a new item in room 12.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == true && Inventory.instance.crowbarbarrelRemove == true && Globals.instance.cat10BonePlaced == true && Inventory.instance.glovesRemove == true && Globals.instance.cat11CrowbarbarrelUsed == true && Inventory.instance.hornRemove == true && Inventory.instance.spiderRemove == true && Inventory.instance.emptybottleRemove == true && Inventory.instance.filledbottleRemove == true && Globals.instance.cat11FilledbottlePlaced == true && Inventory.instance.maskRemove == true && Globals.instance.cat9HornPlaced == false){
			// Mask taken, cat9HornPlaced false. Horn, mask and spider are then placed in that
			// order, each tested by its own branch.
			Row1Label.text = "Find a use for the horn in room 10.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == true && Inventory.instance.crowbarbarrelRemove == true && Globals.instance.cat10BonePlaced == true && Inventory.instance.glovesRemove == true && Globals.instance.cat11CrowbarbarrelUsed == true && Inventory.instance.hornRemove == true && Inventory.instance.spiderRemove == true && Inventory.instance.emptybottleRemove == true && Inventory.instance.filledbottleRemove == true && Globals.instance.cat11FilledbottlePlaced == true && Inventory.instance.maskRemove == true && Globals.instance.cat9HornPlaced == true && Globals.instance.cat9MaskPlaced == false){
			// Horn placed, cat9MaskPlaced false.
			Row1Label.text = "Find a use for the mask in room 10.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == true && Inventory.instance.crowbarbarrelRemove == true && Globals.instance.cat10BonePlaced == true && Inventory.instance.glovesRemove == true && Globals.instance.cat11CrowbarbarrelUsed == true && Inventory.instance.hornRemove == true && Inventory.instance.spiderRemove == true && Inventory.instance.emptybottleRemove == true && Inventory.instance.filledbottleRemove == true && Globals.instance.cat11FilledbottlePlaced == true && Inventory.instance.maskRemove == true && Globals.instance.cat9HornPlaced == true && Globals.instance.cat9MaskPlaced == true && Globals.instance.cat9SpiderPlaced == false){
			// Mask placed, cat9SpiderPlaced false.
			Row1Label.text = "Find a use for the spider figure in room 10.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == true && Inventory.instance.crowbarbarrelRemove == true && Globals.instance.cat10BonePlaced == true && Inventory.instance.glovesRemove == true && Globals.instance.cat11CrowbarbarrelUsed == true && Inventory.instance.hornRemove == true && Inventory.instance.spiderRemove == true && Inventory.instance.emptybottleRemove == true && Inventory.instance.filledbottleRemove == true && Globals.instance.cat11FilledbottlePlaced == true && Inventory.instance.maskRemove == true && Globals.instance.cat9HornPlaced == true && Globals.instance.cat9MaskPlaced == true && Globals.instance.cat9SpiderPlaced == true && Inventory.instance.shieldRemove == false){
			// Spider placed, shieldRemove false.
			Row1Label.text = "Find a new item in room 10.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat8BookPlaced == true && Inventory.instance.turtleshellRemove == true && Globals.instance.cat10turtleplaced == true && Inventory.instance.boneRemove == true && Inventory.instance.fishnetRemove == true && Inventory.instance.clothsheetRemove == true && Inventory.instance.boatoarRemove == true && Globals.instance.cat10sailplaced == true && Inventory.instance.cutlassRemove == true && Globals.instance.cat9VinesCut == true && Inventory.instance.ropepipeRemove == true && Globals.instance.cat10RopepipePlaced == true && Inventory.instance.crowbarbarrelRemove == true && Globals.instance.cat10BonePlaced == true && Inventory.instance.glovesRemove == true && Globals.instance.cat11CrowbarbarrelUsed == true && Inventory.instance.hornRemove == true && Inventory.instance.spiderRemove == true && Inventory.instance.emptybottleRemove == true && Inventory.instance.filledbottleRemove == true && Globals.instance.cat11FilledbottlePlaced == true && Inventory.instance.maskRemove == true && Globals.instance.cat9HornPlaced == true && Globals.instance.cat9MaskPlaced == true && Globals.instance.cat9SpiderPlaced == true && Inventory.instance.shieldRemove == true && Globals.instance.cat10shieldplaced == false){
			// Shield taken, cat10shieldplaced false. This is the last branch anchored on
			// cat8BookPlaced.
			Row1Label.text = "Find a use for the shield in room 11.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat10shieldplaced == true && Inventory.instance.broomRemove == false){
			// Next stretch, anchored on cat10shieldplaced alone. Example: shield placed and
			// broomRemove false gives this room 13 hint.
			Row1Label.text = "Find a new item in room 13.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat10shieldplaced == true && Inventory.instance.broomRemove == true && Globals.instance.cat13LogPushed == false){
			// Broom taken, cat13LogPushed false. The hint describes the outcome, smashing the
			// barrels, rather than naming the log.
			Row1Label.text = "Find a way to smash the barrels in room 13.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat10shieldplaced == true && Inventory.instance.broomRemove == true && Globals.instance.cat13LogPushed == true && Inventory.instance.gobletRemove == false){
			// Log pushed, gobletRemove false.
			Row1Label.text = "Find an item in room 14.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat10shieldplaced == true && Inventory.instance.broomRemove == true && Globals.instance.cat13LogPushed == true && Inventory.instance.gobletRemove == true && Globals.instance.cat13BroomUsed == false){
			// Goblet taken, cat13BroomUsed false. The broom was taken two steps earlier but is
			// only hinted at for use here.
			Row1Label.text = "Find a use for the broom in room 13.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat10shieldplaced == true && Inventory.instance.broomRemove == true && Globals.instance.cat13LogPushed == true && Inventory.instance.gobletRemove == true && Globals.instance.cat13BroomUsed == true && Globals.instance.cat13GobletUsed == false){
			// Broom used, cat13GobletUsed false.
			Row1Label.text = "Find a use for the goblet in room 13.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat10shieldplaced == true && Inventory.instance.broomRemove == true && Globals.instance.cat13LogPushed == true && Inventory.instance.gobletRemove == true && Globals.instance.cat13BroomUsed == true && Globals.instance.cat13GobletUsed == true && Globals.instance.cat14VaseFilled == false){
			// Goblet used, cat14VaseFilled false.
			Row1Label.text = "Find a use for the goblet of sand in room 14.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat10shieldplaced == true && Inventory.instance.broomRemove == true && Globals.instance.cat13LogPushed == true && Inventory.instance.gobletRemove == true && Globals.instance.cat13BroomUsed == true && Globals.instance.cat13GobletUsed == true && Globals.instance.cat14VaseFilled == true && Inventory.instance.bottles1Remove == false && Inventory.instance.bottles2Remove == false && Inventory.instance.bottles3Remove == false && Inventory.instance.bottles4Remove == false && Inventory.instance.bottles5Remove == false && Inventory.instance.bottles6Remove == false && Inventory.instance.bottles7Remove == false && Inventory.instance.bottles8Remove == false){
			// Requires all eight bottle flags false, while the next branch requires all eight
			// true. With some but not all taken, for example bottles1Remove true and the rest
			// false, neither matches. The branches after them need all eight true,
			// cat14LeverPlaced or Cat17DoorUnlocked, so the label keeps its last text until the
			// set is complete.
			Row1Label.text = "Find the 8 bottles scattered throughout rooms 13 and 14.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat10shieldplaced == true && Inventory.instance.broomRemove == true && Globals.instance.cat13LogPushed == true && Inventory.instance.gobletRemove == true && Globals.instance.cat13BroomUsed == true && Globals.instance.cat13GobletUsed == true && Globals.instance.cat14VaseFilled == true && Inventory.instance.bottles1Remove == true && Inventory.instance.bottles2Remove == true && Inventory.instance.bottles3Remove == true && Inventory.instance.bottles4Remove == true && Inventory.instance.bottles5Remove == true && Inventory.instance.bottles6Remove == true && Inventory.instance.bottles7Remove == true && Inventory.instance.bottles8Remove == true && Globals.instance.cat13WineRackUnlocked == false){
			// All eight bottles taken, cat13WineRackUnlocked false. This hint also refers to a
			// symbol in room 14.
			Row1Label.text = "Interpret the symbol found in room 14 and find a use for the bottles in room 13.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat10shieldplaced == true && Inventory.instance.broomRemove == true && Globals.instance.cat13LogPushed == true && Inventory.instance.gobletRemove == true && Globals.instance.cat13BroomUsed == true && Globals.instance.cat13GobletUsed == true && Globals.instance.cat14VaseFilled == true && Inventory.instance.bottles1Remove == true && Inventory.instance.bottles2Remove == true && Inventory.instance.bottles3Remove == true && Inventory.instance.bottles4Remove == true && Inventory.instance.bottles5Remove == true && Inventory.instance.bottles6Remove == true && Inventory.instance.bottles7Remove == true && Inventory.instance.bottles8Remove == true && Globals.instance.cat13WineRackUnlocked == true && Inventory.instance.leverRemove == false){
			// Wine rack unlocked, leverRemove false.
			Row1Label.text = "Find a new item in room 13.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat10shieldplaced == true && Inventory.instance.broomRemove == true && Globals.instance.cat13LogPushed == true && Inventory.instance.gobletRemove == true && Globals.instance.cat13BroomUsed == true && Globals.instance.cat13GobletUsed == true && Globals.instance.cat14VaseFilled == true && Inventory.instance.bottles1Remove == true && Inventory.instance.bottles2Remove == true && Inventory.instance.bottles3Remove == true && Inventory.instance.bottles4Remove == true && Inventory.instance.bottles5Remove == true && Inventory.instance.bottles6Remove == true && Inventory.instance.bottles7Remove == true && Inventory.instance.bottles8Remove == true && Globals.instance.cat13WineRackUnlocked == true && Inventory.instance.leverRemove == true && Globals.instance.cat14LeverPlaced == false){
			// Lever taken, cat14LeverPlaced false. This is the last branch anchored on
			// cat10shieldplaced.
			Row1Label.text = "Find a use for the lever in room 14.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat14LeverPlaced == true && Inventory.instance.arrows1Remove == false){
			// Next stretch, anchored on cat14LeverPlaced alone. The arrow flags are tested in the
			// order 1, 3, 4 and then, after the candle steps, 2. This text has no closing full
			// stop.
			Row1Label.text = "Find an item in room 15";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat14LeverPlaced == true && Inventory.instance.arrows1Remove == true && Inventory.instance.arrows3Remove == false){
			// arrows1 taken, arrows3Remove false.
			Row1Label.text = "Find an item in room 16";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat14LeverPlaced == true && Inventory.instance.arrows1Remove == true && Inventory.instance.arrows3Remove == true && Inventory.instance.arrows4Remove == false){
			// arrows3 taken, arrows4Remove false.
			Row1Label.text = "Find an item in room 17";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat14LeverPlaced == true && Inventory.instance.arrows1Remove == true && Inventory.instance.arrows3Remove == true && Inventory.instance.arrows4Remove == true && Inventory.instance.candleRemove == false){
			// arrows4 taken, candleRemove false.
			Row1Label.text = "Find another item in room 17";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat14LeverPlaced == true && Inventory.instance.arrows1Remove == true && Inventory.instance.arrows3Remove == true && Inventory.instance.arrows4Remove == true && Inventory.instance.candleRemove == true && Globals.instance.cat16LeftCandleLit == false && Globals.instance.cat16RightCandleLit == false){
			// Candle taken and both room 16 candles unlit. The next branch needs the left candle
			// lit and does not test the right one. With only the right one lit, neither matches,
			// and every later branch in this stretch also needs the left one. The label then keeps
			// its old text unless Cat17DoorUnlocked lets a later stretch match.
			Row1Label.text = "Find a use for the candle in room 16.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat14LeverPlaced == true && Inventory.instance.arrows1Remove == true && Inventory.instance.arrows3Remove == true && Inventory.instance.arrows4Remove == true && Inventory.instance.candleRemove == true && Globals.instance.cat16LeftCandleLit == true && Inventory.instance.arrows2Remove == false){
			// Left candle lit, arrows2Remove false. The right candle's flag has no effect from
			// here on.
			Row1Label.text = "Find a new item in room 16.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat14LeverPlaced == true && Inventory.instance.arrows1Remove == true && Inventory.instance.arrows3Remove == true && Inventory.instance.arrows4Remove == true && Inventory.instance.candleRemove == true && Globals.instance.cat16LeftCandleLit == true && Inventory.instance.arrows2Remove == true && Inventory.instance.coinsRemove == false){
			// arrows2 taken, coinsRemove false.
			Row1Label.text = "Find an item in room 16.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat14LeverPlaced == true && Inventory.instance.arrows1Remove == true && Inventory.instance.arrows3Remove == true && Inventory.instance.arrows4Remove == true && Inventory.instance.candleRemove == true && Globals.instance.cat16LeftCandleLit == true && Inventory.instance.arrows2Remove == true && Inventory.instance.coinsRemove == true && Globals.instance.cat17QuiverFilled == false){
			// Coins taken, cat17QuiverFilled false. All four arrow flags are true by this point.
			Row1Label.text = "Find a use for the arrows in room 17.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat14LeverPlaced == true && Inventory.instance.arrows1Remove == true && Inventory.instance.arrows3Remove == true && Inventory.instance.arrows4Remove == true && Inventory.instance.candleRemove == true && Globals.instance.cat16LeftCandleLit == true && Inventory.instance.arrows2Remove == true && Inventory.instance.coinsRemove == true && Globals.instance.cat17QuiverFilled == true && Inventory.instance.crownRemove == false){
			// Quiver filled, crownRemove false. The hint speaks of using the crown, and the flag
			// that ends the step is the crown being taken.
			Row1Label.text = "Find a use for the crown in room 15.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat14LeverPlaced == true && Inventory.instance.arrows1Remove == true && Inventory.instance.arrows3Remove == true && Inventory.instance.arrows4Remove == true && Inventory.instance.candleRemove == true && Globals.instance.cat16LeftCandleLit == true && Inventory.instance.arrows2Remove == true && Inventory.instance.coinsRemove == true && Globals.instance.cat17QuiverFilled == true && Inventory.instance.crownRemove == true && Globals.instance.cat17CoinsPlaced == false){
			// Crown taken, cat17CoinsPlaced false.
			Row1Label.text = "Find a use for the coins in room 17.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat14LeverPlaced == true && Inventory.instance.arrows1Remove == true && Inventory.instance.arrows3Remove == true && Inventory.instance.arrows4Remove == true && Inventory.instance.candleRemove == true && Globals.instance.cat16LeftCandleLit == true && Inventory.instance.arrows2Remove == true && Inventory.instance.coinsRemove == true && Globals.instance.cat17QuiverFilled == true && Inventory.instance.crownRemove == true && Globals.instance.cat17CoinsPlaced == true && Inventory.instance.sandbagRemove == false){
			// Coins placed, sandbagRemove false.
			Row1Label.text = "Find an item in room 16.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat14LeverPlaced == true && Inventory.instance.arrows1Remove == true && Inventory.instance.arrows3Remove == true && Inventory.instance.arrows4Remove == true && Inventory.instance.candleRemove == true && Globals.instance.cat16LeftCandleLit == true && Inventory.instance.arrows2Remove == true && Inventory.instance.coinsRemove == true && Globals.instance.cat17QuiverFilled == true && Inventory.instance.crownRemove == true && Globals.instance.cat17CoinsPlaced == true && Inventory.instance.sandbagRemove == true && Globals.instance.cat17SandbagPlaced == false){
			// Sandbag taken, cat17SandbagPlaced false.
			Row1Label.text = "Find a use for the sandbag in room 17.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat14LeverPlaced == true && Inventory.instance.arrows1Remove == true && Inventory.instance.arrows3Remove == true && Inventory.instance.arrows4Remove == true && Inventory.instance.candleRemove == true && Globals.instance.cat16LeftCandleLit == true && Inventory.instance.arrows2Remove == true && Inventory.instance.coinsRemove == true && Globals.instance.cat17QuiverFilled == true && Inventory.instance.crownRemove == true && Globals.instance.cat17CoinsPlaced == true && Inventory.instance.sandbagRemove == true && Globals.instance.cat17SandbagPlaced == true && Inventory.instance.spearRemove == false){
			// Sandbag placed, spearRemove false.
			Row1Label.text = "Find a new item in room 17.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat14LeverPlaced == true && Inventory.instance.arrows1Remove == true && Inventory.instance.arrows3Remove == true && Inventory.instance.arrows4Remove == true && Inventory.instance.candleRemove == true && Globals.instance.cat16LeftCandleLit == true && Inventory.instance.arrows2Remove == true && Inventory.instance.coinsRemove == true && Globals.instance.cat17QuiverFilled == true && Inventory.instance.crownRemove == true && Globals.instance.cat17CoinsPlaced == true && Inventory.instance.sandbagRemove == true && Globals.instance.cat17SandbagPlaced == true && Inventory.instance.spearRemove == true && Globals.instance.cat16SpearPlaced == false){
			// Spear taken, cat16SpearPlaced false.
			Row1Label.text = "Find a use for the spear in room 16.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.cat14LeverPlaced == true && Inventory.instance.arrows1Remove == true && Inventory.instance.arrows3Remove == true && Inventory.instance.arrows4Remove == true && Inventory.instance.candleRemove == true && Globals.instance.cat16LeftCandleLit == true && Inventory.instance.arrows2Remove == true && Inventory.instance.coinsRemove == true && Globals.instance.cat17QuiverFilled == true && Inventory.instance.crownRemove == true && Globals.instance.cat17CoinsPlaced == true && Inventory.instance.sandbagRemove == true && Globals.instance.cat17SandbagPlaced == true && Inventory.instance.spearRemove == true && Globals.instance.cat16SpearPlaced == true && Globals.instance.Cat17DoorUnlocked == false){
			// Spear placed, Cat17DoorUnlocked false. This gives the longest hint text in the chain
			// and is the last branch anchored on cat14LeverPlaced.
			Row1Label.text = "Solve the puzzle in room 17. Refer to the symbols on each of the three statues in room 15, 16, and 17. Use these symbols to enter the correct combination on the door. Refer to the letter in room 16 for the correct order.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.Cat17DoorUnlocked == true && Inventory.instance.bucketdirtRemove == false){
			// Final stretch, anchored on Cat17DoorUnlocked alone; every hint from here on points
			// to room 18. Example: door unlocked and bucketdirtRemove false gives this hint.
			Row1Label.text = "Find a new item in room 18.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.Cat17DoorUnlocked == true && Inventory.instance.bucketdirtRemove == true && Inventory.instance.bucketdirtfilledRemove == false){
			// Empty bucket taken, bucketdirtfilledRemove false. The step ends when the filled
			// bucket is taken.
			Row1Label.text = "Find a use for the bucket in room 18.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.Cat17DoorUnlocked == true && Inventory.instance.bucketdirtRemove == true && Inventory.instance.bucketdirtfilledRemove == true && Globals.instance.cat12BucketFilledUsed == false){
			// Filled bucket taken, cat12BucketFilledUsed false.
			Row1Label.text = "Find a use for the bucket of dirt in room 18.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.Cat17DoorUnlocked == true && Inventory.instance.bucketdirtRemove == true && Inventory.instance.bucketdirtfilledRemove == true && Globals.instance.cat12BucketFilledUsed == true && Inventory.instance.wheelRemove == false){
			// Bucket used, wheelRemove false.
			Row1Label.text = "Find a new item in room 18.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.Cat17DoorUnlocked == true && Inventory.instance.bucketdirtRemove == true && Inventory.instance.bucketdirtfilledRemove == true && Globals.instance.cat12BucketFilledUsed == true && Inventory.instance.wheelRemove == true && Globals.instance.cat12WheelUsed == false){
			// Wheel taken, cat12WheelUsed false.
			Row1Label.text = "Find a use for the wheel in room 18.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.Cat17DoorUnlocked == true && Inventory.instance.bucketdirtRemove == true && Inventory.instance.bucketdirtfilledRemove == true && Globals.instance.cat12BucketFilledUsed == true && Inventory.instance.wheelRemove == true && Globals.instance.cat12WheelUsed == true && Inventory.instance.bowbarrelRemove == false){
			// Wheel used, bowbarrelRemove false. This text and the next two are nearly identical,
			// differing only in "a new item" versus "an item".
			Row1Label.text = "Find a new item in room 18.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.Cat17DoorUnlocked == true && Inventory.instance.bucketdirtRemove == true && Inventory.instance.bucketdirtfilledRemove == true && Globals.instance.cat12BucketFilledUsed == true && Inventory.instance.wheelRemove == true && Globals.instance.cat12WheelUsed == true && Inventory.instance.bowbarrelRemove == true && Inventory.instance.arrowbarrelRemove == false){
			// Bow taken, arrowbarrelRemove false.
			Row1Label.text = "Find an item in room 18.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.Cat17DoorUnlocked == true && Inventory.instance.bucketdirtRemove == true && Inventory.instance.bucketdirtfilledRemove == true && Globals.instance.cat12BucketFilledUsed == true && Inventory.instance.wheelRemove == true && Globals.instance.cat12WheelUsed == true && Inventory.instance.bowbarrelRemove == true && Inventory.instance.arrowbarrelRemove == true && Inventory.instance.glassShardRemove == false){
			// Arrow taken, glassShardRemove false.
			Row1Label.text = "Find an item in room 18.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.Cat17DoorUnlocked == true && Inventory.instance.bucketdirtRemove == true && Inventory.instance.bucketdirtfilledRemove == true && Globals.instance.cat12BucketFilledUsed == true && Inventory.instance.wheelRemove == true && Globals.instance.cat12WheelUsed == true && Inventory.instance.bowbarrelRemove == true && Inventory.instance.arrowbarrelRemove == true && Inventory.instance.glassShardRemove == true && Globals.instance.cat12GlassShardUsed == false){
			// Glass shard taken, cat12GlassShardUsed false.
			Row1Label.text = "Find a use for the glass shard in room 18.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.Cat17DoorUnlocked == true && Inventory.instance.bucketdirtRemove == true && Inventory.instance.bucketdirtfilledRemove == true && Globals.instance.cat12BucketFilledUsed == true && Inventory.instance.wheelRemove == true && Globals.instance.cat12WheelUsed == true && Inventory.instance.bowbarrelRemove == true && Inventory.instance.arrowbarrelRemove == true && Inventory.instance.glassShardRemove == true && Globals.instance.cat12GlassShardUsed == true && Globals.instance.cat12RopeUsedOnBarrel == false){
			// Shard used, cat12RopeUsedOnBarrel false. No Remove flag for a rope is tested in this
			// stretch; the two rope steps are tracked only by where the rope was used.
			Row1Label.text = "Find a use for the rope in room 18.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.Cat17DoorUnlocked == true && Inventory.instance.bucketdirtRemove == true && Inventory.instance.bucketdirtfilledRemove == true && Globals.instance.cat12BucketFilledUsed == true && Inventory.instance.wheelRemove == true && Globals.instance.cat12WheelUsed == true && Inventory.instance.bowbarrelRemove == true && Inventory.instance.arrowbarrelRemove == true && Inventory.instance.glassShardRemove == true && Globals.instance.cat12GlassShardUsed == true && Globals.instance.cat12RopeUsedOnBarrel == true && Globals.instance.cat12RopeUsedOnRock == false){
			// Rope used on the barrel, cat12RopeUsedOnRock false.
			Row1Label.text = "Find another use for the rope in room 18.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.Cat17DoorUnlocked == true && Inventory.instance.bucketdirtRemove == true && Inventory.instance.bucketdirtfilledRemove == true && Globals.instance.cat12BucketFilledUsed == true && Inventory.instance.wheelRemove == true && Globals.instance.cat12WheelUsed == true && Inventory.instance.bowbarrelRemove == true && Inventory.instance.arrowbarrelRemove == true && Inventory.instance.glassShardRemove == true && Globals.instance.cat12GlassShardUsed == true && Globals.instance.cat12RopeUsedOnBarrel == true && Globals.instance.cat12RopeUsedOnRock == true && Globals.instance.cat12RockPushedinWell == false){
			// Rope used on the rock, cat12RockPushedinWell false.
			Row1Label.text = "Find a use for the rock at the well in room 18.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.Cat17DoorUnlocked == true && Inventory.instance.bucketdirtRemove == true && Inventory.instance.bucketdirtfilledRemove == true && Globals.instance.cat12BucketFilledUsed == true && Inventory.instance.wheelRemove == true && Globals.instance.cat12WheelUsed == true && Inventory.instance.bowbarrelRemove == true && Inventory.instance.arrowbarrelRemove == true && Inventory.instance.glassShardRemove == true && Globals.instance.cat12GlassShardUsed == true && Globals.instance.cat12RopeUsedOnBarrel == true && Globals.instance.cat12RopeUsedOnRock == true && Globals.instance.cat12RockPushedinWell == true && Globals.instance.cat12TombDoorDestroyed == false){
			// Rock pushed, cat12TombDoorDestroyed false.
			Row1Label.text = "Find a way to ignite the barrel of gunpowder in room 18.";
			typewriterEffect.ResetToBeginning();
		}
		else if(Globals.instance.Cat17DoorUnlocked == true && Inventory.instance.bucketdirtRemove == true && Inventory.instance.bucketdirtfilledRemove == true && Globals.instance.cat12BucketFilledUsed == true && Inventory.instance.wheelRemove == true && Globals.instance.cat12WheelUsed == true && Inventory.instance.bowbarrelRemove == true && Inventory.instance.arrowbarrelRemove == true && Inventory.instance.glassShardRemove == true && Globals.instance.cat12GlassShardUsed == true && Globals.instance.cat12RopeUsedOnBarrel == true && Globals.instance.cat12RopeUsedOnRock == true && Globals.instance.cat12RockPushedinWell == true && Globals.instance.cat12TombDoorDestroyed == true){
			// The final branch and the only one with no false term. Once the tomb door flag and
			// everything before it in this stretch are true, this text is chosen on every later
			// opening.
			Row1Label.text = "Enter the tomb.";
			typewriterEffect.ResetToBeginning();
		}
	}
}

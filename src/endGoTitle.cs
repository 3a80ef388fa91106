/*
 * Runs an end screen: while it is active a thanks object keeps pulsing between fully transparent
 * and fully opaque, and a single press resets the whole saved game to its starting values and then
 * fades to the title. Start begins a pair of methods that call each other through Invoke; each one
 * starts a one-second alpha tween and schedules the other one second later. On press-down only,
 * OnPress assigns a default to each flag, puzzle position, counter, inventory position and removal
 * flag it covers on the Globals, Back and Inventory singletons. It writes each of those values
 * into catacombssave.sav under its own tag. Only after the last write does it start the fade to
 * the title and hide the three assigned objects.
 */
using UnityEngine;

/// <summary>
/// Attach this to a pressable object on the end screen. All three GameObject fields are assigned in
/// the inspector and must be set, because the tween loop and the press handler use them directly
/// without checking for null.
/// </summary>
public class endGoTitle : MonoBehaviour {

	/// <summary>
	/// Only deactivated, at the end of the press handler; nothing else in this class reads or
	/// changes it.
	/// </summary>
	public GameObject titleObject;
	/// <summary>
	/// Like titleObject, this object is only touched once, when it is deactivated after the save
	/// reset.
	/// </summary>
	public GameObject DevelopedObject;
	/// <summary>
	/// Target of the alpha pulse. TweenAlpha.Begin is called on it every second from the moment
	/// Start runs, and the press handler deactivates it once the save has been reset.
	/// </summary>
	public GameObject ThanksObject;
	
	// Use this for initialization
	void Start () 
	{

		// The cycle is entered on the fade-out half. The first tween takes ThanksObject from
		// whatever alpha it has in the scene down to 0 over one second. If it starts at 1, the
		// first visible change is a fade out, and it is fully opaque again about two seconds after
		// Start.
		flashalphaoff ();
		
	}
	
	// Update is called once per frame
	void Update () {
	
	
	}
	
	/// <summary>
	/// Fade-in half of the pulse, which then hands over to flashalphaoff. The two methods form an
	/// endless cycle with a two-second period (1 s in, 1 s out) that nothing in this class cancels.
	/// </summary>
	void flashalphaon()
	{
		// The arguments are target, duration in seconds and final alpha, so this ramps
		// ThanksObject to fully opaque over 1.0 s.
		TweenAlpha.Begin(ThanksObject, 1.0f, 1.0f);
		// The delay equals the tween duration, so the next tween starts just as this one finishes.
		// Invoke finds the method by its string name, so renaming flashalphaoff without changing
		// this string stops the pulse with no compile error.
		Invoke ("flashalphaoff", 1.0f);
		
	}
	
	/// <summary>
	/// Fade-out half of the pulse, the mirror of flashalphaon: it ramps to alpha 0 and then
	/// schedules the fade-in. Start enters the cycle here.
	/// </summary>
	void flashalphaoff()
	{
		// Uses the same one-second duration as the fade-in, so both halves of the cycle last the
		// same time.
		TweenAlpha.Begin(ThanksObject, 1.0f, 0.0f);
		// Schedules flashalphaon by name after 1.0 s, which closes the loop. If either delay were
		// made shorter than the tween duration, a new tween would start before the previous one
		// reached its target alpha.
		Invoke ("flashalphaon", 1.0f);
		
	}	
	
	/// <summary>
	/// Press callback for this object, called with true when a press begins and false when it ends.
	/// The whole reset runs synchronously inside this one call, so every assignment and save
	/// happens before it returns.
	/// </summary>
	void OnPress(bool isPressed) 
	{
		
		// Only the press-down edge does anything. The release call, with false, falls through, so
		// one tap resets the save once rather than twice.
		if (isPressed) 
		{
			

			
			// Every entry below follows the same two steps: assign the default to the live
			// singleton field, then save that field under a tag equal to its name. Saving from the
			// field rather than from a literal keeps memory and file in agreement, so later code
			// sees the defaults whether it reads the singleton or loads the file.
			Globals.instance.skeletonHeadPlaced = false;
			// The text after ?tag= is the key inside catacombssave.sav. Renaming a tag here
			// without renaming it where the value is read would leave the old value under the old
			// tag. Tags must therefore stay exactly as spelled, including odd casing.
			ES2.Save(Globals.instance.skeletonHeadPlaced, "catacombssave.sav?tag=skeletonHeadPlaced");
			
			// Each assignment and its save stand alone. To add a new saved field to the reset, add
			// one assignment plus one save with a matching tag. A field missing from this handler
			// keeps whatever value was last written under its tag.
			Globals.instance.cat1WoodBurnt = false;
			ES2.Save(Globals.instance.cat1WoodBurnt, "catacombssave.sav?tag=cat1WoodBurnt");
			
			// These are integer state, not flags. The three cat1 puzzle positions all return to 1,
			// not 0, so a new game starts with top, middle and bottom at the same value rather
			// than where the last player left them.
			Globals.instance.cat1PuzzleTopPos = 1;
			ES2.Save(Globals.instance.cat1PuzzleTopPos, "catacombssave.sav?tag=cat1PuzzleTopPos");
			
			// Same rule as the top position: reset to 1 and saved under a tag that repeats the
			// field name exactly.
			Globals.instance.cat1PuzzleMidPos = 1;
			ES2.Save(Globals.instance.cat1PuzzleMidPos, "catacombssave.sav?tag=cat1PuzzleMidPos");

			// Last of the three cat1 positions. All three must be reset together, or the saved
			// puzzle would mix new and old positions.
			Globals.instance.cat1PuzzleBotPos = 1;
			ES2.Save(Globals.instance.cat1PuzzleBotPos, "catacombssave.sav?tag=cat1PuzzleBotPos");
			
			// From here the cat1 entries are plain booleans set to false. The flag and its tag
			// share a name, which makes it easy to check the pairing line by line.
			Globals.instance.cat1ApplePlaced = false;
			ES2.Save(Globals.instance.cat1ApplePlaced, "catacombssave.sav?tag=cat1ApplePlaced");
			
			Globals.instance.cat1DoorUnlocked = false;
			ES2.Save(Globals.instance.cat1DoorUnlocked, "catacombssave.sav?tag=cat1DoorUnlocked");
			
			Globals.instance.cat1PuzzleUnlocked = false;
			ES2.Save(Globals.instance.cat1PuzzleUnlocked, "catacombssave.sav?tag=cat1PuzzleUnlocked");
			
			// cat2LadderPlaced sits among the cat1 entries. Order in this handler has no effect,
			// because each tag is written independently of the others.
			Globals.instance.cat2LadderPlaced = false;
			ES2.Save(Globals.instance.cat2LadderPlaced, "catacombssave.sav?tag=cat2LadderPlaced");
			
			Globals.instance.cat1MoveStoneCover = false;
			ES2.Save(Globals.instance.cat1MoveStoneCover, "catacombssave.sav?tag=cat1MoveStoneCover");
			
			// The up and down camera flags are cleared together. If either one stayed true in the
			// file, it would carry into the next session while its partner read false.
			Globals.instance.cat1CameraStartUp = false;
			ES2.Save(Globals.instance.cat1CameraStartUp, "catacombssave.sav?tag=cat1CameraStartUp");
			
			Globals.instance.cat1CameraStartDown = false;
			ES2.Save(Globals.instance.cat1CameraStartDown, "catacombssave.sav?tag=cat1CameraStartDown");
			
			// The two intro flags for cat1 are cleared together for the same reason: if only one
			// were cleared, memory and file would hold a mixed pair.
			Globals.instance.cat1IntroPlayed = false;
			ES2.Save(Globals.instance.cat1IntroPlayed, "catacombssave.sav?tag=cat1IntroPlayed");
			
			Globals.instance.cat1IntroActive = false;
			ES2.Save(Globals.instance.cat1IntroActive, "catacombssave.sav?tag=cat1IntroActive");
			
			Globals.instance.cat1BlindLightGo = false;
			ES2.Save(Globals.instance.cat1BlindLightGo, "catacombssave.sav?tag=cat1BlindLightGo");
			
			Globals.instance.cat1AmuletLookDown = false;
			ES2.Save(Globals.instance.cat1AmuletLookDown, "catacombssave.sav?tag=cat1AmuletLookDown");
			
			Globals.instance.cat1AmuletLookUp = false;
			ES2.Save(Globals.instance.cat1AmuletLookUp, "catacombssave.sav?tag=cat1AmuletLookUp");
			
			Globals.instance.cat1DisableCamAnim = false;
			ES2.Save(Globals.instance.cat1DisableCamAnim, "catacombssave.sav?tag=cat1DisableCamAnim");
			
			// For the corridor, stairs, stairs-up, bottles, T-outside and T-inside groups, each
			// group's Start and StoryActive flags are cleared, plus StoryPlayed for every group
			// but T-inside. Their matching ...Pos counters are zeroed further down, in this same
			// call.
			Globals.instance.catCorridorStart = false;
			ES2.Save(Globals.instance.catCorridorStart, "catacombssave.sav?tag=catCorridorStart");
			
			Globals.instance.catCorridorStoryActive = false;
			ES2.Save(Globals.instance.catCorridorStoryActive, "catacombssave.sav?tag=catCorridorStoryActive");
			
			// CorridorStoryPlayed has no cat prefix, unlike its neighbours. Its tag repeats that
			// exact name, and any load of this value has to use the same string.
			Globals.instance.CorridorStoryPlayed = false;
			ES2.Save(Globals.instance.CorridorStoryPlayed, "catacombssave.sav?tag=CorridorStoryPlayed");
			
			Globals.instance.catStairsStart = false;
			ES2.Save(Globals.instance.catStairsStart, "catacombssave.sav?tag=catStairsStart");
			
			Globals.instance.catStairsStoryActive = false;
			ES2.Save(Globals.instance.catStairsStoryActive, "catacombssave.sav?tag=catStairsStoryActive");
			
			Globals.instance.catStairsStoryPlayed = false;
			ES2.Save(Globals.instance.catStairsStoryPlayed, "catacombssave.sav?tag=catStairsStoryPlayed");
			
			Globals.instance.catStairsUpStart = false;
			ES2.Save(Globals.instance.catStairsUpStart, "catacombssave.sav?tag=catStairsUpStart");
			
			Globals.instance.catStairsUpStoryActive = false;
			ES2.Save(Globals.instance.catStairsUpStoryActive, "catacombssave.sav?tag=catStairsUpStoryActive");
			
			Globals.instance.catStairsUpStoryPlayed = false;
			ES2.Save(Globals.instance.catStairsUpStoryPlayed, "catacombssave.sav?tag=catStairsUpStoryPlayed");
			
			Globals.instance.catBottlesStart = false;
			ES2.Save(Globals.instance.catBottlesStart, "catacombssave.sav?tag=catBottlesStart");
			
			Globals.instance.catBottlesStoryActive = false;
			ES2.Save(Globals.instance.catBottlesStoryActive, "catacombssave.sav?tag=catBottlesStoryActive");
			
			Globals.instance.catBottlesStoryPlayed = false;
			ES2.Save(Globals.instance.catBottlesStoryPlayed, "catacombssave.sav?tag=catBottlesStoryPlayed");
			
			Globals.instance.catTOutsideStart = false;
			ES2.Save(Globals.instance.catTOutsideStart, "catacombssave.sav?tag=catTOutsideStart");
			
			Globals.instance.catTOutsideStoryActive = false;
			ES2.Save(Globals.instance.catTOutsideStoryActive, "catacombssave.sav?tag=catTOutsideStoryActive");
			
			Globals.instance.catTOutsideStoryPlayed = false;
			ES2.Save(Globals.instance.catTOutsideStoryPlayed, "catacombssave.sav?tag=catTOutsideStoryPlayed");
			
			// The T-inside group has only two entries here, Start and StoryActive.
			Globals.instance.catTInsideStart = false;
			ES2.Save(Globals.instance.catTInsideStart, "catacombssave.sav?tag=catTInsideStart");
			
			Globals.instance.catTInsideStoryActive = false;
			ES2.Save(Globals.instance.catTInsideStoryActive, "catacombssave.sav?tag=catTInsideStoryActive");
			
			// Five tomb flags follow. None of them is written anywhere else in this class, so
			// after the press they are false both in memory and under their tags.
			Globals.instance.tombMoveCloser = false;
			ES2.Save(Globals.instance.tombMoveCloser, "catacombssave.sav?tag=tombMoveCloser");
			
			Globals.instance.tombMoveCoverOff = false;
			ES2.Save(Globals.instance.tombMoveCoverOff, "catacombssave.sav?tag=tombMoveCoverOff");
			
			Globals.instance.tombMoveOver = false;
			ES2.Save(Globals.instance.tombMoveOver, "catacombssave.sav?tag=tombMoveOver");
			
			Globals.instance.tombJump = false;
			ES2.Save(Globals.instance.tombJump, "catacombssave.sav?tag=tombJump");
			
			Globals.instance.tombShowEnd = false;
			ES2.Save(Globals.instance.tombShowEnd, "catacombssave.sav?tag=tombShowEnd");
			
			// storyActive has no group prefix and is reset alongside the grouped story flags, so
			// it is false in the new save along with them.
			Globals.instance.storyActive = false;
			ES2.Save(Globals.instance.storyActive, "catacombssave.sav?tag=storyActive");		
			
			// From cat2 through cat17 the rooms come roughly in order, though the cat13 and cat14
			// entries are interleaved further down. Because every assignment stands alone, the
			// sequence has no meaning.
			Globals.instance.cat2AxeUsed = false;
			ES2.Save(Globals.instance.cat2AxeUsed, "catacombssave.sav?tag=cat2AxeUsed");
			
			Globals.instance.cat3PlankPlacedUsed = false;
			ES2.Save(Globals.instance.cat3PlankPlacedUsed, "catacombssave.sav?tag=cat3PlankPlacedUsed");

			Globals.instance.cat3StarPlaced = false;
			ES2.Save(Globals.instance.cat3StarPlaced, "catacombssave.sav?tag=cat3StarPlaced");
			
			Globals.instance.cat3GemPlaced = false;
			ES2.Save(Globals.instance.cat3GemPlaced, "catacombssave.sav?tag=cat3GemPlaced");
			
			Globals.instance.cat3KnifeUsed = false;
			ES2.Save(Globals.instance.cat3KnifeUsed, "catacombssave.sav?tag=cat3KnifeUsed");
			
			Globals.instance.cat3DoorUnlocked = false;
			ES2.Save(Globals.instance.cat3DoorUnlocked, "catacombssave.sav?tag=cat3DoorUnlocked");
			
			// The seven cat4 flags, from BucketFilled through SwordUsed, all return to false.
			Globals.instance.cat4BucketFilled = false;
			ES2.Save(Globals.instance.cat4BucketFilled, "catacombssave.sav?tag=cat4BucketFilled");
			
			Globals.instance.cat4HookUsed = false;
			ES2.Save(Globals.instance.cat4HookUsed, "catacombssave.sav?tag=cat4HookUsed");
			
			Globals.instance.cat4WaterBucketUsed = false;
			ES2.Save(Globals.instance.cat4WaterBucketUsed, "catacombssave.sav?tag=cat4WaterBucketUsed");
			
			Globals.instance.cat4ChestOpen = false;
			ES2.Save(Globals.instance.cat4ChestOpen, "catacombssave.sav?tag=cat4ChestOpen");
			
			Globals.instance.cat4HelmetPlaced = false;
			ES2.Save(Globals.instance.cat4HelmetPlaced, "catacombssave.sav?tag=cat4HelmetPlaced");
			
			Globals.instance.cat4MaceUsed = false;
			ES2.Save(Globals.instance.cat4MaceUsed, "catacombssave.sav?tag=cat4MaceUsed");
			
			Globals.instance.cat4SwordUsed = false;
			ES2.Save(Globals.instance.cat4SwordUsed, "catacombssave.sav?tag=cat4SwordUsed");
			
			// The six cat5 flags, from DoorOpened through RockOpened, all return to false.
			Globals.instance.cat5DoorOpened = false;
			ES2.Save(Globals.instance.cat5DoorOpened, "catacombssave.sav?tag=cat5DoorOpened");
			
			Globals.instance.cat5PegPlaced = false;
			ES2.Save(Globals.instance.cat5PegPlaced, "catacombssave.sav?tag=cat5PegPlaced");
			
			Globals.instance.cat5HammerUsed = false;
			ES2.Save(Globals.instance.cat5HammerUsed, "catacombssave.sav?tag=cat5HammerUsed");
			
			Globals.instance.cat5ChestOpened = false;
			ES2.Save(Globals.instance.cat5ChestOpened, "catacombssave.sav?tag=cat5ChestOpened");
			
			Globals.instance.cat5SpikePlaced = false;
			ES2.Save(Globals.instance.cat5SpikePlaced, "catacombssave.sav?tag=cat5SpikePlaced");
			
			Globals.instance.cat5RockOpened = false;
			ES2.Save(Globals.instance.cat5RockOpened, "catacombssave.sav?tag=cat5RockOpened");
			
			// The six cat6 flags, from WoodhandPlaced through ArrowPlaced, are cleared the same
			// way.
			Globals.instance.cat6WoodhandPlaced = false;
			ES2.Save(Globals.instance.cat6WoodhandPlaced, "catacombssave.sav?tag=cat6WoodhandPlaced");
			
			Globals.instance.cat6RopePlaced = false;
			ES2.Save(Globals.instance.cat6RopePlaced, "catacombssave.sav?tag=cat6RopePlaced");
			
			Globals.instance.cat6GearPlaced = false;
			ES2.Save(Globals.instance.cat6GearPlaced, "catacombssave.sav?tag=cat6GearPlaced");
			
			Globals.instance.cat6ShovelUsed = false;
			ES2.Save(Globals.instance.cat6ShovelUsed, "catacombssave.sav?tag=cat6ShovelUsed");
			
			Globals.instance.cat6SawUsed = false;
			ES2.Save(Globals.instance.cat6SawUsed, "catacombssave.sav?tag=cat6SawUsed");
			
			Globals.instance.cat6ArrowPlaced = false;
			ES2.Save(Globals.instance.cat6ArrowPlaced, "catacombssave.sav?tag=cat6ArrowPlaced");
			
			// The seven cat7 flags follow. Their names mix casing, as in Sledgehammerused and
			// Chainplaced, and the tags copy that casing exactly.
			Globals.instance.cat7HatchetPlaced = false;
			ES2.Save(Globals.instance.cat7HatchetPlaced, "catacombssave.sav?tag=cat7HatchetPlaced");
			
			Globals.instance.cat7GrainSackPlaced = false;
			ES2.Save(Globals.instance.cat7GrainSackPlaced, "catacombssave.sav?tag=cat7GrainSackPlaced");
			
			Globals.instance.cat7Sledgehammerused = false;
			ES2.Save(Globals.instance.cat7Sledgehammerused, "catacombssave.sav?tag=cat7Sledgehammerused");
			
			Globals.instance.cat7MagglassUsed = false;
			ES2.Save(Globals.instance.cat7MagglassUsed, "catacombssave.sav?tag=cat7MagglassUsed");
			
			Globals.instance.cat7DoorUnlocked = false;
			ES2.Save(Globals.instance.cat7DoorUnlocked, "catacombssave.sav?tag=cat7DoorUnlocked");
			
			Globals.instance.cat7Chainplaced = false;
			ES2.Save(Globals.instance.cat7Chainplaced, "catacombssave.sav?tag=cat7Chainplaced");
			
			Globals.instance.cat7PitchforkUsed = false;
			ES2.Save(Globals.instance.cat7PitchforkUsed, "catacombssave.sav?tag=cat7PitchforkUsed");
			
			// cat8ClothPlaced is a boolean; the four cat8 symbol values right after it are
			// integers.
			Globals.instance.cat8ClothPlaced = false;
			ES2.Save(Globals.instance.cat8ClothPlaced, "catacombssave.sav?tag=cat8ClothPlaced");
			
			// The four cat8 symbols are integers reset to 1. This matches the start value of the
			// cat1 and Cat17 position fields, not the 0 used for counters.
			Globals.instance.cat8Symbol1 = 1;
			ES2.Save(Globals.instance.cat8Symbol1, "catacombssave.sav?tag=cat8Symbol1");
			
			Globals.instance.cat8Symbol2 = 1;
			ES2.Save(Globals.instance.cat8Symbol2, "catacombssave.sav?tag=cat8Symbol2");
			
			Globals.instance.cat8Symbol3 = 1;
			ES2.Save(Globals.instance.cat8Symbol3, "catacombssave.sav?tag=cat8Symbol3");
			
			Globals.instance.cat8Symbol4 = 1;
			ES2.Save(Globals.instance.cat8Symbol4, "catacombssave.sav?tag=cat8Symbol4");
			
			// The two remaining cat8 flags come after the symbols and go back to false.
			Globals.instance.cat8ClockOpened = false;
			ES2.Save(Globals.instance.cat8ClockOpened, "catacombssave.sav?tag=cat8ClockOpened");
			
			Globals.instance.cat8BookPlaced = false;
			ES2.Save(Globals.instance.cat8BookPlaced, "catacombssave.sav?tag=cat8BookPlaced");
			
			// The four cat9 flags, Horn, Mask, Spider and VinesCut, are cleared.
			Globals.instance.cat9HornPlaced = false;
			ES2.Save(Globals.instance.cat9HornPlaced, "catacombssave.sav?tag=cat9HornPlaced");
			
			Globals.instance.cat9MaskPlaced = false;
			ES2.Save(Globals.instance.cat9MaskPlaced, "catacombssave.sav?tag=cat9MaskPlaced");
			
			Globals.instance.cat9SpiderPlaced = false;
			ES2.Save(Globals.instance.cat9SpiderPlaced, "catacombssave.sav?tag=cat9SpiderPlaced");
			
			Globals.instance.cat9VinesCut = false;
			ES2.Save(Globals.instance.cat9VinesCut, "catacombssave.sav?tag=cat9VinesCut");
			
			// Six cat10 flags follow. Three of them use a lowercase "placed" suffix, and the tags
			// repeat that spelling.
			Globals.instance.cat10turtleplaced = false;
			ES2.Save(Globals.instance.cat10turtleplaced, "catacombssave.sav?tag=cat10turtleplaced");
			
			Globals.instance.cat10sailplaced = false;
			ES2.Save(Globals.instance.cat10sailplaced, "catacombssave.sav?tag=cat10sailplaced");
			
			Globals.instance.cat10shieldplaced = false;
			ES2.Save(Globals.instance.cat10shieldplaced, "catacombssave.sav?tag=cat10shieldplaced");
			
			Globals.instance.cat10BonePlaced = false;
			ES2.Save(Globals.instance.cat10BonePlaced, "catacombssave.sav?tag=cat10BonePlaced");
			
			Globals.instance.cat10RopepipePlaced = false;
			ES2.Save(Globals.instance.cat10RopepipePlaced, "catacombssave.sav?tag=cat10RopepipePlaced");
			
			Globals.instance.cat10CrowbarUsed = false;
			ES2.Save(Globals.instance.cat10CrowbarUsed, "catacombssave.sav?tag=cat10CrowbarUsed");
			
			// The two cat11 flags are cleared.
			Globals.instance.cat11CrowbarbarrelUsed = false;
			ES2.Save(Globals.instance.cat11CrowbarbarrelUsed, "catacombssave.sav?tag=cat11CrowbarbarrelUsed");
			
			Globals.instance.cat11FilledbottlePlaced = false;
			ES2.Save(Globals.instance.cat11FilledbottlePlaced, "catacombssave.sav?tag=cat11FilledbottlePlaced");
			
			// The nine cat12 flags, from FGateOpened through RockPushedinWell, all return to
			// false.
			Globals.instance.cat12FGateOpened = false;
			ES2.Save(Globals.instance.cat12FGateOpened, "catacombssave.sav?tag=cat12FGateOpened");
			
			Globals.instance.cat12BucketFilledUsed = false;
			ES2.Save(Globals.instance.cat12BucketFilledUsed, "catacombssave.sav?tag=cat12BucketFilledUsed");
			
			Globals.instance.cat12WheelUsed = false;
			ES2.Save(Globals.instance.cat12WheelUsed, "catacombssave.sav?tag=cat12WheelUsed");
			
			Globals.instance.cat12CartMoved = false;
			ES2.Save(Globals.instance.cat12CartMoved, "catacombssave.sav?tag=cat12CartMoved");
			
			Globals.instance.cat12RopeUsedOnRock = false;
			ES2.Save(Globals.instance.cat12RopeUsedOnRock, "catacombssave.sav?tag=cat12RopeUsedOnRock");
			
			Globals.instance.cat12RopeUsedOnBarrel = false;
			ES2.Save(Globals.instance.cat12RopeUsedOnBarrel, "catacombssave.sav?tag=cat12RopeUsedOnBarrel");
			
			Globals.instance.cat12GlassShardUsed = false;
			ES2.Save(Globals.instance.cat12GlassShardUsed, "catacombssave.sav?tag=cat12GlassShardUsed");
			
			Globals.instance.cat12TombDoorDestroyed = false;
			ES2.Save(Globals.instance.cat12TombDoorDestroyed, "catacombssave.sav?tag=cat12TombDoorDestroyed");
			
			Globals.instance.cat12RockPushedinWell = false;
			ES2.Save(Globals.instance.cat12RockPushedinWell, "catacombssave.sav?tag=cat12RockPushedinWell");
			
			// cat13LogPushed appears here, ahead of the cat14 entries, while the rest of the cat13
			// state comes later. Grouping in this list is loose, and nothing depends on it.
			Globals.instance.cat13LogPushed = false;
			ES2.Save(Globals.instance.cat13LogPushed, "catacombssave.sav?tag=cat13LogPushed");
			
			Globals.instance.cat14VaseFilled = false;
			ES2.Save(Globals.instance.cat14VaseFilled, "catacombssave.sav?tag=cat14VaseFilled");
			
			Globals.instance.cat14LeverPlaced = false;
			ES2.Save(Globals.instance.cat14LeverPlaced, "catacombssave.sav?tag=cat14LeverPlaced");
			
			Globals.instance.cat14LeverPulled = false;
			ES2.Save(Globals.instance.cat14LeverPulled, "catacombssave.sav?tag=cat14LeverPulled");
			
			// cat13WineRackUnlocked sits among the cat14 entries. Its sixteen wine slots are reset
			// further down with the same pattern.
			Globals.instance.cat13WineRackUnlocked = false;
			ES2.Save(Globals.instance.cat13WineRackUnlocked, "catacombssave.sav?tag=cat13WineRackUnlocked");
			
			// Single cat15 flag, cleared like the rest.
			Globals.instance.cat15CrownPlaced = false;
			ES2.Save(Globals.instance.cat15CrownPlaced, "catacombssave.sav?tag=cat15CrownPlaced");
			
			// The left and right candle flags for cat16 are reset together, along with
			// CanTakeArrow and SpearPlaced.
			Globals.instance.cat16LeftCandleLit = false;
			ES2.Save(Globals.instance.cat16LeftCandleLit, "catacombssave.sav?tag=cat16LeftCandleLit");
			
			Globals.instance.cat16RightCandleLit = false;
			ES2.Save(Globals.instance.cat16RightCandleLit, "catacombssave.sav?tag=cat16RightCandleLit");
			
			Globals.instance.cat16CanTakeArrow = false;
			ES2.Save(Globals.instance.cat16CanTakeArrow, "catacombssave.sav?tag=cat16CanTakeArrow");
			
			Globals.instance.cat16SpearPlaced = false;
			ES2.Save(Globals.instance.cat16SpearPlaced, "catacombssave.sav?tag=cat16SpearPlaced");
			
			// cat17QuiverFilled is a boolean. The other cat17 state, a count and three rack
			// positions, follows after the cat13 entries.
			Globals.instance.cat17QuiverFilled = false;
			ES2.Save(Globals.instance.cat17QuiverFilled, "catacombssave.sav?tag=cat17QuiverFilled");
			
			// Sixteen wine slot flags follow, one for each slot. All are false except slots 7 and
			// 12.
			Globals.instance.cat13WineSlot1filled = false;
			ES2.Save(Globals.instance.cat13WineSlot1filled, "catacombssave.sav?tag=cat13WineSlot1filled");
			
			Globals.instance.cat13WineSlot2filled = false;
			ES2.Save(Globals.instance.cat13WineSlot2filled, "catacombssave.sav?tag=cat13WineSlot2filled");
			
			Globals.instance.cat13WineSlot3filled = false;
			ES2.Save(Globals.instance.cat13WineSlot3filled, "catacombssave.sav?tag=cat13WineSlot3filled");
			
			Globals.instance.cat13WineSlot4filled = false;
			ES2.Save(Globals.instance.cat13WineSlot4filled, "catacombssave.sav?tag=cat13WineSlot4filled");
			
			Globals.instance.cat13WineSlot5filled = false;
			ES2.Save(Globals.instance.cat13WineSlot5filled, "catacombssave.sav?tag=cat13WineSlot5filled");
			
			Globals.instance.cat13WineSlot6filled = false;
			ES2.Save(Globals.instance.cat13WineSlot6filled, "catacombssave.sav?tag=cat13WineSlot6filled");
			
			// Slot 7 is reset to true, not false. A new game therefore starts with this slot
			// already marked filled, both in memory and in the file.
			Globals.instance.cat13WineSlot7filled = true;
			ES2.Save(Globals.instance.cat13WineSlot7filled, "catacombssave.sav?tag=cat13WineSlot7filled");
			
			Globals.instance.cat13WineSlot8filled = false;
			ES2.Save(Globals.instance.cat13WineSlot8filled, "catacombssave.sav?tag=cat13WineSlot8filled");
			
			Globals.instance.cat13WineSlot9filled = false;
			ES2.Save(Globals.instance.cat13WineSlot9filled, "catacombssave.sav?tag=cat13WineSlot9filled");
			
			Globals.instance.cat13WineSlot10filled = false;
			ES2.Save(Globals.instance.cat13WineSlot10filled, "catacombssave.sav?tag=cat13WineSlot10filled");
			
			Globals.instance.cat13WineSlot11filled = false;
			ES2.Save(Globals.instance.cat13WineSlot11filled, "catacombssave.sav?tag=cat13WineSlot11filled");
			
			// Slot 12 is the second slot set to true. With slot 7, that makes two of the sixteen
			// slots filled at the start and fourteen empty.
			Globals.instance.cat13WineSlot12filled = true;
			ES2.Save(Globals.instance.cat13WineSlot12filled, "catacombssave.sav?tag=cat13WineSlot12filled");
			
			Globals.instance.cat13WineSlot13filled = false;
			ES2.Save(Globals.instance.cat13WineSlot13filled, "catacombssave.sav?tag=cat13WineSlot13filled");
			
			Globals.instance.cat13WineSlot14filled = false;
			ES2.Save(Globals.instance.cat13WineSlot14filled, "catacombssave.sav?tag=cat13WineSlot14filled");
			
			Globals.instance.cat13WineSlot15filled = false;
			ES2.Save(Globals.instance.cat13WineSlot15filled, "catacombssave.sav?tag=cat13WineSlot15filled");
			
			Globals.instance.cat13WineSlot16filled = false;
			ES2.Save(Globals.instance.cat13WineSlot16filled, "catacombssave.sav?tag=cat13WineSlot16filled");
			
			// The broom and goblet flags close the cat13 entries.
			Globals.instance.cat13BroomUsed = false;
			ES2.Save(Globals.instance.cat13BroomUsed, "catacombssave.sav?tag=cat13BroomUsed");
			
			Globals.instance.cat13GobletUsed = false;
			ES2.Save(Globals.instance.cat13GobletUsed, "catacombssave.sav?tag=cat13GobletUsed");
			
			// cat17ArrowsPlaced is a count and restarts at 0, while the three Cat17 rack positions
			// below restart at 1.
			Globals.instance.cat17ArrowsPlaced = 0;
			ES2.Save(Globals.instance.cat17ArrowsPlaced, "catacombssave.sav?tag=cat17ArrowsPlaced");
			
			// Note the capital C in Cat17TopRackPos and its siblings. The field names and tags use
			// that spelling, which is different from the lowercase cat17 fields around them.
			Globals.instance.Cat17TopRackPos = 1;
			ES2.Save(Globals.instance.Cat17TopRackPos, "catacombssave.sav?tag=Cat17TopRackPos");
			
			Globals.instance.Cat17MidRackPos = 1;
			ES2.Save(Globals.instance.Cat17MidRackPos, "catacombssave.sav?tag=Cat17MidRackPos");
			
			Globals.instance.Cat17BotRackPos = 1;
			ES2.Save(Globals.instance.Cat17BotRackPos, "catacombssave.sav?tag=Cat17BotRackPos");
			
			// The last three cat17 entries are booleans, and one of them, Cat17DoorUnlocked, also
			// uses the capital C.
			Globals.instance.cat17SandbagPlaced = false;
			ES2.Save(Globals.instance.cat17SandbagPlaced, "catacombssave.sav?tag=cat17SandbagPlaced");
			
			Globals.instance.cat17CoinsPlaced = false;
			ES2.Save(Globals.instance.cat17CoinsPlaced, "catacombssave.sav?tag=cat17CoinsPlaced");
			
			Globals.instance.Cat17DoorUnlocked = false;
			ES2.Save(Globals.instance.Cat17DoorUnlocked, "catacombssave.sav?tag=Cat17DoorUnlocked");
			
			// The entries from here to soundOn have no room prefix. hintsOpen, the intro, title
			// and how-to-play flags are all cleared the same way.
			Globals.instance.hintsOpen = false;
			ES2.Save(Globals.instance.hintsOpen, "catacombssave.sav?tag=hintsOpen");
			
			Globals.instance.introStart = false;
			ES2.Save(Globals.instance.introStart, "catacombssave.sav?tag=introStart");
			
			// Seven ...Pos counters restart at 0, one each for the intro, corridor, stairs,
			// stairs-up, bottles, T-outside and T-inside groups. They pair with the story flags
			// cleared earlier.
			Globals.instance.introPos = 0;
			ES2.Save(Globals.instance.introPos, "catacombssave.sav?tag=introPos");
			
			Globals.instance.corridorPos = 0;
			ES2.Save(Globals.instance.corridorPos, "catacombssave.sav?tag=corridorPos");
			
			Globals.instance.stairsPos = 0;
			ES2.Save(Globals.instance.stairsPos, "catacombssave.sav?tag=stairsPos");
			
			Globals.instance.stairsUpPos = 0;
			ES2.Save(Globals.instance.stairsUpPos, "catacombssave.sav?tag=stairsUpPos");
			
			Globals.instance.bottlesPos = 0;
			ES2.Save(Globals.instance.bottlesPos, "catacombssave.sav?tag=bottlesPos");
			
			Globals.instance.tOutsidePos = 0;
			ES2.Save(Globals.instance.tOutsidePos, "catacombssave.sav?tag=tOutsidePos");
			
			Globals.instance.tInsidePos = 0;
			ES2.Save(Globals.instance.tInsidePos, "catacombssave.sav?tag=tInsidePos");
			
			// The title, confirmation and how-to-play flags all go back to false. They are saved
			// to the same file as game progress, so they are reset with it.
			Globals.instance.titleStartPressed = false;
			ES2.Save(Globals.instance.titleStartPressed, "catacombssave.sav?tag=titleStartPressed");
			
			Globals.instance.areyousureopen = false;
			ES2.Save(Globals.instance.areyousureopen, "catacombssave.sav?tag=areyousureopen");		
			
			Globals.instance.howtoplayPressed = false;
			ES2.Save(Globals.instance.howtoplayPressed, "catacombssave.sav?tag=howtoplayPressed");		
			
			Globals.instance.howtoplayBackPressed = false;
			ES2.Save(Globals.instance.howtoplayBackPressed, "catacombssave.sav?tag=howtoplayBackPressed");		
			
			Globals.instance.howtoplayActive = false;
			ES2.Save(Globals.instance.howtoplayActive, "catacombssave.sav?tag=howtoplayActive");		
			
			Globals.instance.howtoplayHammerPicked = false;
			ES2.Save(Globals.instance.howtoplayHammerPicked, "catacombssave.sav?tag=howtoplayHammerPicked");		
			
			Globals.instance.howtoplayHammerSelected = false;
			ES2.Save(Globals.instance.howtoplayHammerSelected, "catacombssave.sav?tag=howtoplayHammerSelected");	
			
			Globals.instance.howtoplayvaseBroken = false;
			ES2.Save(Globals.instance.howtoplayvaseBroken, "catacombssave.sav?tag=howtoplayvaseBroken");	
			
			// introactive, all lowercase, is a separate field from introStart and cat1IntroActive;
			// each has its own tag.
			Globals.instance.introactive = false;
			ES2.Save(Globals.instance.introactive, "catacombssave.sav?tag=introactive");				
			
			// musicOn and soundOn are the only Globals booleans reset to true, apart from wine
			// slots 7 and 12. A reset therefore turns both audio settings back on even if the
			// player had switched them off.
			Globals.instance.musicOn = true;
			ES2.Save(Globals.instance.musicOn, "catacombssave.sav?tag=musicOn");				
			
			Globals.instance.soundOn = true;
			ES2.Save(Globals.instance.soundOn, "catacombssave.sav?tag=soundOn");				
			
			
			// Back.instance.room goes back to 0 and is saved under the plain tag room. It is the
			// only field from the Back singleton in this handler.
			Back.instance.room = 0;
			ES2.Save(Back.instance.room, "catacombssave.sav?tag=room");			
			
			// The list is cleared before it is saved, so the file receives an empty inventory list
			// rather than the items held at the end of the game.
			Inventory.instance.gameInventory.Clear ();
			// The whole list is saved under one tag, unlike the per-item fields that follow, each
			// of which gets its own.
			ES2.Save(Inventory.instance.gameInventory, "catacombssave.sav?tag=gameInventory");
			// InventoryCheck runs after the clear, so whatever it derives from gameInventory is
			// computed from the empty list. Called before Clear, it would work from the old
			// contents.
			Inventory.instance.InventoryCheck ();
			
			// Every ...Position field from here to candlePosition is set to -1. No zero-based list
			// index can take that value, and it differs from the 0 used for counters and the 1
			// used for puzzle positions.
			Inventory.instance.keyPosition = -1;
			ES2.Save(Inventory.instance.keyPosition, "catacombssave.sav?tag=keyPosition");			

			Inventory.instance.skullPosition = -1;
			ES2.Save(Inventory.instance.skullPosition, "catacombssave.sav?tag=skullPosition");
			
			Inventory.instance.torchPosition = -1;
			ES2.Save(Inventory.instance.torchPosition, "catacombssave.sav?tag=torchPosition");
			
			Inventory.instance.fruitPosition = -1;
			ES2.Save(Inventory.instance.fruitPosition, "catacombssave.sav?tag=fruitPosition");
			
			Inventory.instance.ladderPosition = -1;
			ES2.Save(Inventory.instance.ladderPosition, "catacombssave.sav?tag=ladderPosition");
			
			Inventory.instance.axePosition = -1;
			ES2.Save(Inventory.instance.axePosition, "catacombssave.sav?tag=axePosition");
			
			Inventory.instance.gemPosition = -1;
			ES2.Save(Inventory.instance.gemPosition, "catacombssave.sav?tag=gemPosition");
		
			Inventory.instance.crowbarPosition = -1;
			ES2.Save(Inventory.instance.crowbarPosition, "catacombssave.sav?tag=crowbarPosition");
			
			Inventory.instance.plankPosition = -1;
			ES2.Save(Inventory.instance.plankPosition, "catacombssave.sav?tag=plankPosition");
		
			Inventory.instance.starPosition = -1;
			ES2.Save(Inventory.instance.starPosition, "catacombssave.sav?tag=starPosition");
		
			Inventory.instance.knifePosition = -1;
			ES2.Save(Inventory.instance.knifePosition, "catacombssave.sav?tag=knifePosition");		
			
			Inventory.instance.pickaxePosition = -1;
			ES2.Save(Inventory.instance.pickaxePosition, "catacombssave.sav?tag=pickaxePosition");		
			
			// cat3keyPosition is separate from keyPosition and from oldkeyPosition further down.
			// Each has its own field and tag, and all three are reset.
			Inventory.instance.cat3keyPosition = -1;
			ES2.Save(Inventory.instance.cat3keyPosition, "catacombssave.sav?tag=cat3keyPosition");
			
			Inventory.instance.hookPosition = -1;
			ES2.Save(Inventory.instance.hookPosition, "catacombssave.sav?tag=hookPosition");
			
			Inventory.instance.helmetPosition = -1;
			ES2.Save(Inventory.instance.helmetPosition, "catacombssave.sav?tag=helmetPosition");
			
			Inventory.instance.swordPosition = -1;
			ES2.Save(Inventory.instance.swordPosition, "catacombssave.sav?tag=swordPosition");
			
			Inventory.instance.macePosition = -1;
			ES2.Save(Inventory.instance.macePosition, "catacombssave.sav?tag=macePosition");
		
			Inventory.instance.bucketPosition = -1;
			ES2.Save(Inventory.instance.bucketPosition, "catacombssave.sav?tag=bucketPosition");
            
			Inventory.instance.waterbucketPosition = -1;
			ES2.Save(Inventory.instance.waterbucketPosition, "catacombssave.sav?tag=waterbucketPosition");
            
			// coinPosition here and coinsPosition further down are separate fields with separate
			// tags, and both are set to -1.
			Inventory.instance.coinPosition = -1;
			ES2.Save(Inventory.instance.coinPosition, "catacombssave.sav?tag=coinPosition");
		
			Inventory.instance.pegPosition = -1;
			ES2.Save(Inventory.instance.pegPosition, "catacombssave.sav?tag=pegPosition");
            
			Inventory.instance.hammerPosition = -1;
			ES2.Save(Inventory.instance.hammerPosition, "catacombssave.sav?tag=hammerPosition");
           
			Inventory.instance.spikePosition = -1;
			ES2.Save(Inventory.instance.spikePosition, "catacombssave.sav?tag=spikePosition");
            
			Inventory.instance.arrowPosition = -1;
			ES2.Save(Inventory.instance.arrowPosition, "catacombssave.sav?tag=arrowPosition");
            
			Inventory.instance.sawPosition = -1;
			ES2.Save(Inventory.instance.sawPosition, "catacombssave.sav?tag=sawPosition");
            
			Inventory.instance.ropePosition = -1;
			ES2.Save(Inventory.instance.ropePosition, "catacombssave.sav?tag=ropePosition");
            
			Inventory.instance.shovelPosition = -1;
			ES2.Save(Inventory.instance.shovelPosition, "catacombssave.sav?tag=shovelPosition");
            
			Inventory.instance.gearPosition = -1;
			ES2.Save(Inventory.instance.gearPosition, "catacombssave.sav?tag=gearPosition");
            
			Inventory.instance.woodhandPosition = -1;
			ES2.Save(Inventory.instance.woodhandPosition, "catacombssave.sav?tag=woodhandPosition");
            
			Inventory.instance.bookPosition = -1;
			ES2.Save(Inventory.instance.bookPosition, "catacombssave.sav?tag=bookPosition");
            
			Inventory.instance.pitchforkPosition = -1;
			ES2.Save(Inventory.instance.pitchforkPosition, "catacombssave.sav?tag=pitchforkPosition");
		
			Inventory.instance.hatchetPosition = -1;
			ES2.Save(Inventory.instance.hatchetPosition, "catacombssave.sav?tag=hatchetPosition");
		
			Inventory.instance.magglassPosition = -1;
			ES2.Save(Inventory.instance.magglassPosition, "catacombssave.sav?tag=magglassPosition");
			
			Inventory.instance.chainPosition = -1;
			ES2.Save(Inventory.instance.chainPosition, "catacombssave.sav?tag=chainPosition");
           
			Inventory.instance.grainsackPosition = -1;
			ES2.Save(Inventory.instance.grainsackPosition, "catacombssave.sav?tag=grainsackPosition");
           
			Inventory.instance.sledgehammerPosition = -1;
			ES2.Save(Inventory.instance.sledgehammerPosition, "catacombssave.sav?tag=sledgehammerPosition");
           
			Inventory.instance.oldkeyPosition = -1;
			ES2.Save(Inventory.instance.oldkeyPosition, "catacombssave.sav?tag=oldkeyPosition");
          
			Inventory.instance.clothPosition = -1;
			ES2.Save(Inventory.instance.clothPosition, "catacombssave.sav?tag=clothPosition");
        
			Inventory.instance.fishnetPosition = -1;
			ES2.Save(Inventory.instance.fishnetPosition, "catacombssave.sav?tag=fishnetPosition");
     
			Inventory.instance.cutlassPosition = -1;
			ES2.Save(Inventory.instance.cutlassPosition, "catacombssave.sav?tag=cutlassPosition");
          
			Inventory.instance.clothsheetPosition = -1;
			ES2.Save(Inventory.instance.clothsheetPosition, "catacombssave.sav?tag=clothsheetPosition");
            
			Inventory.instance.emptybottlePosition = -1;
			ES2.Save(Inventory.instance.emptybottlePosition, "catacombssave.sav?tag=emptybottlePosition");
         
			Inventory.instance.filledbottlePosition = -1;
			ES2.Save(Inventory.instance.filledbottlePosition, "catacombssave.sav?tag=filledbottlePosition");
         
			Inventory.instance.maskPosition = -1;
			ES2.Save(Inventory.instance.maskPosition, "catacombssave.sav?tag=maskPosition");
          
			Inventory.instance.spiderPosition = -1;
			ES2.Save(Inventory.instance.spiderPosition, "catacombssave.sav?tag=spiderPosition");
            
			Inventory.instance.bonePosition = -1;
			ES2.Save(Inventory.instance.bonePosition, "catacombssave.sav?tag=bonePosition");
           
			Inventory.instance.glovesPosition = -1;
			ES2.Save(Inventory.instance.glovesPosition, "catacombssave.sav?tag=glovesPosition");
           
			Inventory.instance.turtleshellPosition = -1;
			ES2.Save(Inventory.instance.turtleshellPosition, "catacombssave.sav?tag=turtleshellPosition");
           
			Inventory.instance.ropepipePosition = -1;
			ES2.Save(Inventory.instance.ropepipePosition, "catacombssave.sav?tag=ropepipePosition");
           
			Inventory.instance.crowbarbarrelPosition = -1;
			ES2.Save(Inventory.instance.crowbarbarrelPosition, "catacombssave.sav?tag=crowbarbarrelPosition");
            
			Inventory.instance.hornPosition = -1;
			ES2.Save(Inventory.instance.hornPosition, "catacombssave.sav?tag=hornPosition");
            
			Inventory.instance.shieldPosition = -1;
			ES2.Save(Inventory.instance.shieldPosition, "catacombssave.sav?tag=shieldPosition");
            
			Inventory.instance.boatoarPosition = -1;
			ES2.Save(Inventory.instance.boatoarPosition, "catacombssave.sav?tag=boatoarPosition");
            
			Inventory.instance.wheelPosition = -1;
			ES2.Save(Inventory.instance.wheelPosition, "catacombssave.sav?tag=wheelPosition");
            
			Inventory.instance.glassShardPosition = -1;
			ES2.Save(Inventory.instance.glassShardPosition, "catacombssave.sav?tag=glassShardPosition");
            
			Inventory.instance.wellropePosition = -1;
			ES2.Save(Inventory.instance.wellropePosition, "catacombssave.sav?tag=wellropePosition");
            
			// wellropePosition and wellropeotherendPosition are two fields with two tags, reset
			// one after the other.
			Inventory.instance.wellropeotherendPosition = -1;
			ES2.Save(Inventory.instance.wellropeotherendPosition, "catacombssave.sav?tag=wellropeotherendPosition");
            
			Inventory.instance.arrowbarrelPosition = -1;
			ES2.Save(Inventory.instance.arrowbarrelPosition, "catacombssave.sav?tag=arrowbarrelPosition");
            
			Inventory.instance.bowbarrelPosition = -1;
			ES2.Save(Inventory.instance.bowbarrelPosition, "catacombssave.sav?tag=bowbarrelPosition");
            
			Inventory.instance.bowandarrowPosition = -1;
			ES2.Save(Inventory.instance.bowandarrowPosition, "catacombssave.sav?tag=bowandarrowPosition");
            
			Inventory.instance.bowflamearrowPosition = -1;
			ES2.Save(Inventory.instance.bowflamearrowPosition, "catacombssave.sav?tag=bowflamearrowPosition");
		
			Inventory.instance.bucketdirtPosition = -1;
			ES2.Save(Inventory.instance.bucketdirtPosition, "catacombssave.sav?tag=bucketdirtPosition");
		 
			Inventory.instance.bucketdirtfilledPosition = -1;
			ES2.Save(Inventory.instance.bucketdirtfilledPosition, "catacombssave.sav?tag=bucketdirtfilledPosition");
			
			// bottles1Position and arrows1Position are the only numbered position fields. The
			// numbered Remove flags further down cover bottles 1 to 8 and arrows 1 to 4.
			Inventory.instance.bottles1Position = -1;
			ES2.Save(Inventory.instance.bottles1Position, "catacombssave.sav?tag=bottles1Position");
		   
			Inventory.instance.arrows1Position = -1;
			ES2.Save(Inventory.instance.arrows1Position, "catacombssave.sav?tag=arrows1Position");
		
		    // broomPosition is reset here, between arrows1Position and gobletPosition. Its
		    // matching Remove flag comes much later, after candleRemove; placement in this list
		    // has no effect.
		    Inventory.instance.broomPosition = -1;
			ES2.Save(Inventory.instance.broomPosition, "catacombssave.sav?tag=broomPosition");
		
		    Inventory.instance.gobletPosition = -1;
			ES2.Save(Inventory.instance.gobletPosition, "catacombssave.sav?tag=gobletPosition");
		
		    Inventory.instance.gobletsandPosition = -1;
			ES2.Save(Inventory.instance.gobletsandPosition, "catacombssave.sav?tag=gobletsandPosition");
			
		    Inventory.instance.leverPosition = -1;
			ES2.Save(Inventory.instance.leverPosition, "catacombssave.sav?tag=leverPosition");
		
		    Inventory.instance.coinsPosition = -1;
			ES2.Save(Inventory.instance.coinsPosition, "catacombssave.sav?tag=coinsPosition");
		 
		    Inventory.instance.crownPosition = -1;
			ES2.Save(Inventory.instance.crownPosition, "catacombssave.sav?tag=crownPosition");
		    
		    Inventory.instance.spearPosition = -1;
			ES2.Save(Inventory.instance.spearPosition, "catacombssave.sav?tag=spearPosition");
		
		    Inventory.instance.sandbagPosition = -1;
			ES2.Save(Inventory.instance.sandbagPosition, "catacombssave.sav?tag=sandbagPosition");
		
		    Inventory.instance.candlePosition = -1;
			ES2.Save(Inventory.instance.candlePosition, "catacombssave.sav?tag=candlePosition");
		
		    // bottlesNumber and arrowsNumber are counts and restart at 0, not -1.
		    Inventory.instance.bottlesNumber = 0;
			ES2.Save(Inventory.instance.bottlesNumber, "catacombssave.sav?tag=bottlesNumber");
		
			Inventory.instance.arrowsNumber = 0;
			ES2.Save(Inventory.instance.arrowsNumber, "catacombssave.sav?tag=arrowsNumber");
		
			// The ...Remove flags on Inventory are all reset to false here, each saved under a tag
			// that repeats its field name.
			Inventory.instance.keyRemove = false;
			ES2.Save(Inventory.instance.keyRemove, "catacombssave.sav?tag=keyRemove");			

			Inventory.instance.skullRemove = false;
			ES2.Save(Inventory.instance.skullRemove, "catacombssave.sav?tag=skullRemove");
			
			Inventory.instance.torchRemove = false;
			ES2.Save(Inventory.instance.torchRemove, "catacombssave.sav?tag=torchRemove");
			
			Inventory.instance.fruitRemove = false;
			ES2.Save(Inventory.instance.fruitRemove, "catacombssave.sav?tag=fruitRemove");
			
			Inventory.instance.ladderRemove = false;
			ES2.Save(Inventory.instance.ladderRemove, "catacombssave.sav?tag=ladderRemove");
			
			Inventory.instance.axeRemove = false;
			ES2.Save(Inventory.instance.axeRemove, "catacombssave.sav?tag=axeRemove");
			
			Inventory.instance.gemRemove = false;
			ES2.Save(Inventory.instance.gemRemove, "catacombssave.sav?tag=gemRemove");
		
			Inventory.instance.crowbarRemove = false;
			ES2.Save(Inventory.instance.crowbarRemove, "catacombssave.sav?tag=crowbarRemove");
			
			Inventory.instance.plankRemove = false;
			ES2.Save(Inventory.instance.plankRemove, "catacombssave.sav?tag=plankRemove");
		
			Inventory.instance.starRemove = false;
			ES2.Save(Inventory.instance.starRemove, "catacombssave.sav?tag=starRemove");
		
			Inventory.instance.knifeRemove = false;
			ES2.Save(Inventory.instance.knifeRemove, "catacombssave.sav?tag=knifeRemove");		
			
			Inventory.instance.pickaxeRemove = false;
			ES2.Save(Inventory.instance.pickaxeRemove, "catacombssave.sav?tag=pickaxeRemove");		
			
			Inventory.instance.cat3keyRemove = false;
			ES2.Save(Inventory.instance.cat3keyRemove, "catacombssave.sav?tag=cat3keyRemove");
			
			Inventory.instance.hookRemove = false;
			ES2.Save(Inventory.instance.hookRemove, "catacombssave.sav?tag=hookRemove");
			
			Inventory.instance.helmetRemove = false;
			ES2.Save(Inventory.instance.helmetRemove, "catacombssave.sav?tag=helmetRemove");
			
			Inventory.instance.swordRemove = false;
			ES2.Save(Inventory.instance.swordRemove, "catacombssave.sav?tag=swordRemove");
			
			Inventory.instance.maceRemove = false;
			ES2.Save(Inventory.instance.maceRemove, "catacombssave.sav?tag=maceRemove");
		
			Inventory.instance.bucketRemove = false;
			ES2.Save(Inventory.instance.bucketRemove, "catacombssave.sav?tag=bucketRemove");
            
			Inventory.instance.waterbucketRemove = false;
			ES2.Save(Inventory.instance.waterbucketRemove, "catacombssave.sav?tag=waterbucketRemove");
            
			Inventory.instance.coinRemove = false;
			ES2.Save(Inventory.instance.coinRemove, "catacombssave.sav?tag=coinRemove");
		
			Inventory.instance.pegRemove = false;
			ES2.Save(Inventory.instance.pegRemove, "catacombssave.sav?tag=pegRemove");
            
			Inventory.instance.hammerRemove = false;
			ES2.Save(Inventory.instance.hammerRemove, "catacombssave.sav?tag=hammerRemove");
           
			Inventory.instance.spikeRemove = false;
			ES2.Save(Inventory.instance.spikeRemove, "catacombssave.sav?tag=spikeRemove");
            
			Inventory.instance.arrowRemove = false;
			ES2.Save(Inventory.instance.arrowRemove, "catacombssave.sav?tag=arrowRemove");
            
			Inventory.instance.sawRemove = false;
			ES2.Save(Inventory.instance.sawRemove, "catacombssave.sav?tag=sawRemove");
            
			Inventory.instance.ropeRemove = false;
			ES2.Save(Inventory.instance.ropeRemove, "catacombssave.sav?tag=ropeRemove");
            
			Inventory.instance.shovelRemove = false;
			ES2.Save(Inventory.instance.shovelRemove, "catacombssave.sav?tag=shovelRemove");
            
			Inventory.instance.gearRemove = false;
			ES2.Save(Inventory.instance.gearRemove, "catacombssave.sav?tag=gearRemove");
            
			Inventory.instance.woodhandRemove = false;
			ES2.Save(Inventory.instance.woodhandRemove, "catacombssave.sav?tag=woodhandRemove");
            
			Inventory.instance.bookRemove = false;
			ES2.Save(Inventory.instance.bookRemove, "catacombssave.sav?tag=bookRemove");
            
			Inventory.instance.pitchforkRemove = false;
			ES2.Save(Inventory.instance.pitchforkRemove, "catacombssave.sav?tag=pitchforkRemove");
		
			Inventory.instance.hatchetRemove = false;
			ES2.Save(Inventory.instance.hatchetRemove, "catacombssave.sav?tag=hatchetRemove");
		
			Inventory.instance.magglassRemove = false;
			ES2.Save(Inventory.instance.magglassRemove, "catacombssave.sav?tag=magglassRemove");
			
			Inventory.instance.chainRemove = false;
			ES2.Save(Inventory.instance.chainRemove, "catacombssave.sav?tag=chainRemove");
           
			Inventory.instance.grainsackRemove = false;
			ES2.Save(Inventory.instance.grainsackRemove, "catacombssave.sav?tag=grainsackRemove");
           
			Inventory.instance.sledgehammerRemove = false;
			ES2.Save(Inventory.instance.sledgehammerRemove, "catacombssave.sav?tag=sledgehammerRemove");
           
			Inventory.instance.oldkeyRemove = false;
			ES2.Save(Inventory.instance.oldkeyRemove, "catacombssave.sav?tag=oldkeyRemove");
          
			Inventory.instance.clothRemove = false;
			ES2.Save(Inventory.instance.clothRemove, "catacombssave.sav?tag=clothRemove");
        
			Inventory.instance.fishnetRemove = false;
			ES2.Save(Inventory.instance.fishnetRemove, "catacombssave.sav?tag=fishnetRemove");
     
			Inventory.instance.cutlassRemove = false;
			ES2.Save(Inventory.instance.cutlassRemove, "catacombssave.sav?tag=cutlassRemove");
          
			Inventory.instance.clothsheetRemove = false;
			ES2.Save(Inventory.instance.clothsheetRemove, "catacombssave.sav?tag=clothsheetRemove");
            
			Inventory.instance.emptybottleRemove = false;
			ES2.Save(Inventory.instance.emptybottleRemove, "catacombssave.sav?tag=emptybottleRemove");
         
			Inventory.instance.filledbottleRemove = false;
			ES2.Save(Inventory.instance.filledbottleRemove, "catacombssave.sav?tag=filledbottleRemove");
         
			Inventory.instance.maskRemove = false;
			ES2.Save(Inventory.instance.maskRemove, "catacombssave.sav?tag=maskRemove");
          
			Inventory.instance.spiderRemove = false;
			ES2.Save(Inventory.instance.spiderRemove, "catacombssave.sav?tag=spiderRemove");
            
			Inventory.instance.boneRemove = false;
			ES2.Save(Inventory.instance.boneRemove, "catacombssave.sav?tag=boneRemove");
           
			Inventory.instance.glovesRemove = false;
			ES2.Save(Inventory.instance.glovesRemove, "catacombssave.sav?tag=glovesRemove");
           
			Inventory.instance.turtleshellRemove = false;
			ES2.Save(Inventory.instance.turtleshellRemove, "catacombssave.sav?tag=turtleshellRemove");
           
			Inventory.instance.ropepipeRemove = false;
			ES2.Save(Inventory.instance.ropepipeRemove, "catacombssave.sav?tag=ropepipeRemove");
           
			Inventory.instance.crowbarbarrelRemove = false;
			ES2.Save(Inventory.instance.crowbarbarrelRemove, "catacombssave.sav?tag=crowbarbarrelRemove");
            
			Inventory.instance.hornRemove = false;
			ES2.Save(Inventory.instance.hornRemove, "catacombssave.sav?tag=hornRemove");
            
			Inventory.instance.shieldRemove = false;
			ES2.Save(Inventory.instance.shieldRemove, "catacombssave.sav?tag=shieldRemove");
            
			Inventory.instance.boatoarRemove = false;
			ES2.Save(Inventory.instance.boatoarRemove, "catacombssave.sav?tag=boatoarRemove");
            
			Inventory.instance.wheelRemove = false;
			ES2.Save(Inventory.instance.wheelRemove, "catacombssave.sav?tag=wheelRemove");
            
			Inventory.instance.glassShardRemove = false;
			ES2.Save(Inventory.instance.glassShardRemove, "catacombssave.sav?tag=glassShardRemove");
            
			Inventory.instance.wellropeRemove = false;
			ES2.Save(Inventory.instance.wellropeRemove, "catacombssave.sav?tag=wellropeRemove");
            
			Inventory.instance.wellropeotherendRemove = false;
			ES2.Save(Inventory.instance.wellropeotherendRemove, "catacombssave.sav?tag=wellropeotherendRemove");
            
			Inventory.instance.arrowbarrelRemove = false;
			ES2.Save(Inventory.instance.arrowbarrelRemove, "catacombssave.sav?tag=arrowbarrelRemove");
            
			Inventory.instance.bowbarrelRemove = false;
			ES2.Save(Inventory.instance.bowbarrelRemove, "catacombssave.sav?tag=bowbarrelRemove");
            
			Inventory.instance.bowandarrowRemove = false;
			ES2.Save(Inventory.instance.bowandarrowRemove, "catacombssave.sav?tag=bowandarrowRemove");
            
			Inventory.instance.bowflamearrowRemove = false;
			ES2.Save(Inventory.instance.bowflamearrowRemove, "catacombssave.sav?tag=bowflamearrowRemove");
		
			Inventory.instance.bucketdirtRemove = false;
			ES2.Save(Inventory.instance.bucketdirtRemove, "catacombssave.sav?tag=bucketdirtRemove");
		 
			Inventory.instance.bucketdirtfilledRemove = false;
			ES2.Save(Inventory.instance.bucketdirtfilledRemove, "catacombssave.sav?tag=bucketdirtfilledRemove");
		
		    Inventory.instance.gobletRemove = false;
			ES2.Save(Inventory.instance.gobletRemove, "catacombssave.sav?tag=gobletRemove");
		
		    Inventory.instance.gobletsandRemove = false;
			ES2.Save(Inventory.instance.gobletsandRemove, "catacombssave.sav?tag=gobletsandRemove");
			
		    Inventory.instance.leverRemove = false;
			ES2.Save(Inventory.instance.leverRemove, "catacombssave.sav?tag=leverRemove");
		
		    Inventory.instance.coinsRemove = false;
			ES2.Save(Inventory.instance.coinsRemove, "catacombssave.sav?tag=coinsRemove");
		 
		    Inventory.instance.crownRemove = false;
			ES2.Save(Inventory.instance.crownRemove, "catacombssave.sav?tag=crownRemove");
		    
		    Inventory.instance.spearRemove = false;
			ES2.Save(Inventory.instance.spearRemove, "catacombssave.sav?tag=spearRemove");
		
		    Inventory.instance.sandbagRemove = false;
			ES2.Save(Inventory.instance.sandbagRemove, "catacombssave.sav?tag=sandbagRemove");
		
		    Inventory.instance.candleRemove = false;
			ES2.Save(Inventory.instance.candleRemove, "catacombssave.sav?tag=candleRemove");
		
		    // broomRemove is reset after candleRemove, although broomPosition came before
		    // gobletPosition. Each save is independent, so this ordering has no effect.
		    Inventory.instance.broomRemove = false;
			ES2.Save(Inventory.instance.broomRemove, "catacombssave.sav?tag=broomRemove");
		
			// Bottle removal flags are numbered 1 to 8 and arrow removal flags 1 to 4. All twelve
			// are cleared.
			Inventory.instance.bottles1Remove = false;
			ES2.Save(Inventory.instance.bottles1Remove, "catacombssave.sav?tag=bottles1Remove");
		
			Inventory.instance.bottles2Remove = false;
			ES2.Save(Inventory.instance.bottles2Remove, "catacombssave.sav?tag=bottles2Remove");
		
			Inventory.instance.bottles3Remove = false;
			ES2.Save(Inventory.instance.bottles3Remove, "catacombssave.sav?tag=bottles3Remove");
		
			Inventory.instance.bottles4Remove = false;
			ES2.Save(Inventory.instance.bottles4Remove, "catacombssave.sav?tag=bottles4Remove");
		
			Inventory.instance.bottles5Remove = false;
			ES2.Save(Inventory.instance.bottles5Remove, "catacombssave.sav?tag=bottles5Remove");
		
			Inventory.instance.bottles6Remove = false;
			ES2.Save(Inventory.instance.bottles6Remove, "catacombssave.sav?tag=bottles6Remove");
		
			Inventory.instance.bottles7Remove = false;
			ES2.Save(Inventory.instance.bottles7Remove, "catacombssave.sav?tag=bottles7Remove");
		
			Inventory.instance.bottles8Remove = false;
			ES2.Save(Inventory.instance.bottles8Remove, "catacombssave.sav?tag=bottles8Remove");
		   
			Inventory.instance.arrows1Remove = false;
			ES2.Save(Inventory.instance.arrows1Remove, "catacombssave.sav?tag=arrows1Remove");
		
			Inventory.instance.arrows2Remove = false;
			ES2.Save(Inventory.instance.arrows2Remove, "catacombssave.sav?tag=arrows2Remove");
		
			Inventory.instance.arrows3Remove = false;
			ES2.Save(Inventory.instance.arrows3Remove, "catacombssave.sav?tag=arrows3Remove");
		
			// This is the last save in the handler; everything after it changes only what is on
			// screen.
			Inventory.instance.arrows4Remove = false;
			ES2.Save(Inventory.instance.arrows4Remove, "catacombssave.sav?tag=arrows4Remove");
			
			// The fade to the title starts only after every save call above has returned, so the
			// file already holds the reset state when the transition begins.
			FadeScreen.instance.EndFadeToTitle();
			
			// The three inspector-assigned objects are hidden right after the fade starts. Nothing
			// here calls CancelInvoke, so the flash cycle started in Start stays scheduled on this
			// component.
			titleObject.SetActive(false);
			DevelopedObject.SetActive(false);
			// ThanksObject is the object the flash cycle tweens. After this line it is inactive,
			// while the Invoke chain that targets it keeps running.
			ThanksObject.SetActive(false);
					
		}

	}	
	
}

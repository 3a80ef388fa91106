/*
 * Holds the game's shared puzzle, story and menu state as public fields on one MonoBehaviour,
 * reachable through the static instance property. Awake publishes the instance. Start then gives
 * every field a starting value and, as its last step, calls LoadGlobals. LoadGlobals replaces some
 * of those values with results from ES2.Load, one key at a time, for each key whose ES2.Exists
 * check passes. Each key is the string catacombssave.sav?tag= followed by the field's own name, so
 * starting values always come first and loaded values second. Fields with no block in LoadGlobals,
 * such as the story positions and menu flags, keep their Start values on every run.
 */
using UnityEngine;

/// <summary>
/// Other scripts can reach these fields through Globals.instance instead of holding a scene
/// reference. Every field is public and writable, so all readers and writers share the same values
/// for as long as this component exists.
/// </summary>
public class Globals : MonoBehaviour {
	
	/// <summary>
	/// Fields declared without an initializer hold the C# default (false or 0) until Start runs. A
	/// script whose Start executes earlier in the same frame therefore sees those defaults, not the
	/// values assigned below.
	/// </summary>
	public bool skeletonHeadPlaced,cat1WoodBurnt;
	
	/// <summary>
	/// These three positions start at 1 rather than 0, and LoadGlobals can replace each one on its
	/// own. For example, a stored cat1PuzzleMidPos of 3 with no keys for the other two gives Top 1,
	/// Mid 3, Bot 1.
	/// </summary>
	public int cat1PuzzleTopPos;
	public int cat1PuzzleMidPos;
	public int cat1PuzzleBotPos;

	/// <summary>
	/// Most boolean state lives in this one declaration. Where LoadGlobals has a block for a field,
	/// the field's name also appears as the tag in two string literals there. Renaming a field does
	/// not change those literals, so they must be edited to match. Only some names have such a
	/// block; for example, the camera, corridor start and tomb flags have none and are reset by
	/// Start on every run.
	/// </summary>
	public bool cat1ApplePlaced, cat1DoorUnlocked, cat1PuzzleUnlocked,cat2LadderPlaced,cat1MoveStoneCover,
               cat1CameraStartUp,cat1CameraStartDown,cat1IntroPlayed,cat1IntroActive,cat1BlindLightGo,
               cat1AmuletLookDown,cat1AmuletLookUp,cat1DisableCamAnim,
               catCorridorStart,catCorridorStoryActive,CorridorStoryPlayed,
               catStairsStart,catStairsStoryActive,catStairsStoryPlayed,
               catStairsUpStart,catStairsUpStoryActive,catStairsUpStoryPlayed,
               catBottlesStart,catBottlesStoryActive,catBottlesStoryPlayed,
               catTOutsideStart,catTOutsideStoryActive,catTOutsideStoryPlayed,
               catTInsideStart,catTInsideStoryActive,
               tombMoveCloser,tombMoveCoverOff,tombMoveOver,tombJump,tombShowEnd, 
			   storyActive,
               cat2AxeUsed,
	           cat3StarPlaced,
	           cat3PlankPlacedUsed,
	           cat3GemPlaced,
	           cat3KnifeUsed,
	           cat3DoorUnlocked,
	           cat4BucketFilled,
	           cat4HookUsed,
	           cat4WaterBucketUsed,
	           cat4ChestOpen,
	           cat4HelmetPlaced,
	           cat4MaceUsed,
	           cat4SwordUsed,
	           cat5DoorOpened,
	           cat5PegPlaced,
	           cat5HammerUsed,
	           cat5ChestOpened,
	           cat5SpikePlaced,
	           cat5RockOpened,
	           cat6WoodhandPlaced,
	           cat6RopePlaced,
	           cat6GearPlaced,
	           cat6ShovelUsed,
	           cat6SawUsed,
	           cat6ArrowPlaced,
	           cat7HatchetPlaced,
	           cat7GrainSackPlaced,
	           cat7Sledgehammerused,
	   		   cat7MagglassUsed,
	           cat7DoorUnlocked,
	           cat7Chainplaced,
	           cat7PitchforkUsed,
			   cat8ClothPlaced,
			   cat8ClockOpened,
			   cat8BookPlaced,
			   cat9HornPlaced,
			   cat9MaskPlaced,
			   cat9SpiderPlaced,
			   cat9VinesCut,
	           cat10turtleplaced,
	           cat10sailplaced,
	           cat10shieldplaced,
			   cat10BonePlaced,
			   cat10RopepipePlaced,
			   cat10CrowbarUsed,
	           cat11CrowbarbarrelUsed,
	           cat11FilledbottlePlaced,
	           cat12FGateOpened,
			   cat12BucketFilledUsed,
			   cat12WheelUsed,
			   cat12CartMoved,
			   cat12RopeUsedOnRock,
			   cat12RopeUsedOnBarrel,
			   cat12GlassShardUsed,
			   cat12TombDoorDestroyed,
			   cat12RockPushedinWell,
			   cat13WineSlot1filled,
			   cat13WineSlot2filled,
		       cat13WineSlot3filled,
			   cat13WineSlot4filled,
			   cat13WineSlot5filled,
			   cat13WineSlot6filled,
			   cat13WineSlot7filled,
			   cat13WineSlot8filled,
			   cat13WineSlot9filled,
			   cat13WineSlot10filled,
			   cat13WineSlot11filled,
			   cat13WineSlot12filled,
			   cat13WineSlot13filled,
			   cat13WineSlot14filled,
			   cat13WineSlot15filled,
			   cat13WineSlot16filled,
			   cat13BroomUsed,
			   cat13GobletUsed,
			   cat13LogPushed,
			   cat14VaseFilled,
			   cat14LeverPlaced,
			   cat14LeverPulled,
			   cat13WineRackUnlocked,
			   cat15CrownPlaced,
			   cat16LeftCandleLit,
			   cat16RightCandleLit,
			   cat16CanTakeArrow,
			   cat16SpearPlaced,
			   cat17QuiverFilled,
			   cat17SandbagPlaced,
			   cat17CoinsPlaced,
			   Cat17DoorUnlocked,
	           closeHints,
	           closeMap,
	           mapOpen,
	           hintsOpen;

	/// <summary>
	/// Four symbol values that each start at 1 in Start. Each is restored by its own
	/// Load&lt;int&gt; block in LoadGlobals.
	/// </summary>
	public int cat8Symbol1, cat8Symbol2, cat8Symbol3, cat8Symbol4;

	/// <summary>
	/// The arrow count starts at 0 and the three rack positions at 1. All four are restored by int
	/// blocks that sit inside the cat8 group of LoadGlobals, not the cat17 group. Each block writes
	/// a different field, so where they sit has no effect on the result.
	/// </summary>
	public int 	cat17ArrowsPlaced,
				Cat17TopRackPos,
				Cat17MidRackPos,
				Cat17BotRackPos;
		
	#region Story
	
	/// <summary>
	/// introStart and introPos are set to false and 0 in Start and have no block in LoadGlobals, so
	/// they begin every run at those values.
	/// </summary>
	public bool introStart;
	public int introPos;
	
	/// <summary>
	/// Like introPos, these six story positions are set to 0 by Start and are not loaded, so any
	/// progress kept in them lasts only until the component starts again.
	/// </summary>
	public int corridorPos;
	public int stairsPos;
	public int stairsUpPos;
	public int bottlesPos;
	public int tOutsidePos;
	public int tInsidePos;
	
	#endregion
	
	/// <summary>
	/// Reset to false in Start and not loaded, so it starts false on every run.
	/// </summary>
	public bool titleStartPressed;
	
	#region Are You Sure
	
	/// <summary>
	/// Reset to false in Start and never read back by LoadGlobals.
	/// </summary>
	public bool areyousureopen;
	
	#endregion
	
	#region How to Play
	
	/// <summary>
	/// Seven how-to-play flags, each set to false in Start. None has a block in LoadGlobals.
	/// </summary>
	public bool howtoplayPressed;
	public bool howtoplayGo;
	public bool howtoplayBackPressed;
	public bool howtoplayActive;
	public bool howtoplayHammerPicked;
	public bool howtoplayHammerSelected;
	public bool howtoplayvaseBroken;
	
	#endregion
	
	#region Intro Lair Menu

    /// <summary>
    /// Both start false and are not loaded.
    /// </summary>
    public bool introactive;
    public bool homePressed;

    /// <summary>
    /// Apart from two wine slots, these are the only flags Start sets to true. LoadGlobals turns
    /// either one off only when a stored value exists for its key.
    /// </summary>
    public bool musicOn, soundOn;
	
	#endregion
	
	#region More Games
	
	/// <summary>
	/// Three flags that Start resets to false and LoadGlobals does not touch.
	/// </summary>
	public bool moregamesPressed;
	public bool moregamesBackPressed;
	public bool moregamesActive;
	
	#endregion
	
	#region Options
	
	/// <summary>
	/// Reset to false in Start and not loaded.
	/// </summary>
	public bool optionsPressed;
	
	#endregion

    /// <summary>
    /// The setter is private, so only this class assigns instance. Awake assigns it with no check,
    /// so if more than one Globals component wakes up, the last one to run Awake is the one
    /// returned. Each of the others keeps its own separate set of fields.
    /// </summary>
    public static Globals instance { get; private set;}
			
	/// <summary>
	/// Unity runs Awake on objects in a loaded scene before any of their Start calls, so instance
	/// is already set when other scripts run their own Start.
	/// </summary>
	void Awake()
	{
		instance = this;
	}
	
	/// <summary>
	/// Gives every declared field its starting value, then calls LoadGlobals. The order matters
	/// because LoadGlobals writes only the fields whose key exists. If it ran before these
	/// assignments, the defaults would overwrite every restored value.
	/// </summary>
	void Start ()
	{	
		//cat1 Globals
		skeletonHeadPlaced = false;
		cat1WoodBurnt = false;
		
		// Each of the three positions starts at 1. A missing key in LoadGlobals leaves it at 1.
		cat1PuzzleTopPos = 1;
		cat1PuzzleMidPos = 1;
		cat1PuzzleBotPos = 1;
		
		cat1ApplePlaced = false;
		cat1DoorUnlocked = false;
		cat1PuzzleUnlocked = false;
		
		// Cat 2
		cat2LadderPlaced = false;
		
		// Cat 1
		cat1MoveStoneCover = false;
		// Of these cat1 camera and intro flags, only cat1IntroPlayed has a block in LoadGlobals.
		// The other seven, and cat1MoveStoneCover above, are false at the start of every run.
		cat1CameraStartUp = false;
		cat1CameraStartDown = false;
		cat1IntroPlayed = false;
		cat1IntroActive = false;
		cat1BlindLightGo = false;
		cat1AmuletLookDown = false;
		cat1AmuletLookUp = false;
		cat1DisableCamAnim = false;
		
		// Corridor
		catCorridorStart = false;
		catCorridorStoryActive = false;
		// This is the only corridor flag LoadGlobals restores. catCorridorStart and
		// catCorridorStoryActive always begin false.
		CorridorStoryPlayed = false;
		
		// Stairs
		catStairsStart = false;
		catStairsStoryActive = false;
		// Each story area follows the same pattern as the corridor: the Played flag can be
		// restored, while the Start and StoryActive flags are always reset to false.
		catStairsStoryPlayed = false;
		
		// StairsUp
		catStairsUpStart = false;
		catStairsUpStoryActive = false;
		catStairsUpStoryPlayed = false;
		
		// Bottles
		catBottlesStart = false;
		catBottlesStoryActive = false;
		catBottlesStoryPlayed = false;
		
		// TIns
		catTInsideStart = false;
		// The inside area has no Played field, so neither of its two flags is ever restored.
		catTInsideStoryActive = false;
		
		// TOut
		catTOutsideStart = false;
		catTOutsideStoryActive = false;
		catTOutsideStoryPlayed = false;
		
		// Tomb
		tombMoveCloser = false;
		// None of the five tomb flags or storyActive has a block in LoadGlobals, so all start
		// false on every run.
		tombMoveCoverOff = false;
		tombMoveOver = false;
		tombJump = false;
		tombShowEnd = false;
		
		// General 
		storyActive = false;
		
		// Cat2
		cat2AxeUsed = false;
		
		// Cat3
		cat3PlankPlacedUsed = false;
		// All five cat3 flags have a matching block in LoadGlobals.
		cat3StarPlaced = false;
		cat3GemPlaced = false;
		cat3KnifeUsed = false;
		cat3DoorUnlocked = false;
		
		// Cat4
		cat4BucketFilled = false;
		// All seven cat4 flags, from cat4BucketFilled to cat4SwordUsed, can be restored.
		cat4HookUsed = false;
		cat4WaterBucketUsed = false;
		cat4ChestOpen = false;
		cat4HelmetPlaced = false;
		cat4MaceUsed = false;
		cat4SwordUsed = false;
		
		// Cat5
		cat5DoorOpened = false;
		// Each of the six cat5 flags has its own block in LoadGlobals, so any of them can be
		// restored from a stored true.
		cat5PegPlaced = false;
		cat5HammerUsed = false;
		cat5ChestOpened = false;
		cat5SpikePlaced = false;
		cat5RockOpened = false;
		
		// Cat6
		cat6WoodhandPlaced = false;
		// All six cat6 flags have load blocks.
		cat6RopePlaced = false;
		cat6GearPlaced = false;
		cat6ShovelUsed = false;
		cat6SawUsed = false;
		cat6ArrowPlaced = false;
		
		// Cat7
		cat7HatchetPlaced = false;
		// All seven cat7 flags can be restored. Note the lower-case spelling in
		// cat7Sledgehammerused and cat7Chainplaced, which their key strings repeat exactly.
		cat7GrainSackPlaced = false;
		cat7Sledgehammerused = false;
		cat7MagglassUsed = false;
		cat7DoorUnlocked = false;
		cat7Chainplaced = false;
		cat7PitchforkUsed = false;
		
		// Cat8
		cat8ClothPlaced = false;
		
		// Each symbol starts at 1. Like the puzzle positions these are ints, so their restore
		// blocks use Load<int>.
		cat8Symbol1 = 1;
		cat8Symbol2 = 1;
		cat8Symbol3 = 1;
		cat8Symbol4 = 1;
		
		cat8ClockOpened = false;
		cat8BookPlaced = false;
		
		// Cat9
		cat9HornPlaced = false;
		// All four cat9 flags have load blocks.
		cat9MaskPlaced = false;
		cat9SpiderPlaced = false;
		cat9VinesCut = false;
		
		// Cat10
		cat10turtleplaced = false;
		// All six cat10 flags can be restored. The mixed capitalisation of the names is carried
		// into their key strings unchanged.
		cat10sailplaced = false;
		cat10shieldplaced = false;
		cat10BonePlaced = false;
		cat10RopepipePlaced = false;
		cat10CrowbarUsed = false;
		
		// Cat11
		cat11CrowbarbarrelUsed = false;
		// Both cat11 flags have load blocks.
		cat11FilledbottlePlaced = false;
		
		// Cat12
		cat12FGateOpened = false;
		// All nine cat12 flags, from cat12FGateOpened to cat12RockPushedinWell, have a block in
		// LoadGlobals.
		cat12BucketFilledUsed = false;
		cat12WheelUsed = false;
		cat12CartMoved = false;
		cat12RopeUsedOnRock = false;
		cat12RopeUsedOnBarrel = false;
		cat12GlassShardUsed = false;
		cat12TombDoorDestroyed = false;
		cat12RockPushedinWell = false;
		
		//Cat13
		cat13LogPushed = false;
		
		// Cat14
		cat14VaseFilled = false;
		cat14LeverPlaced = false;
		// cat14LeverPulled has no block in LoadGlobals and is false at the start of every run,
		// while cat14VaseFilled and cat14LeverPlaced can be restored.
		cat14LeverPulled = false;
		// This cat13 flag is reset here in the cat14 group and restored in the cat14 group of
		// LoadGlobals. Where it appears in either method does not affect the result.
		cat13WineRackUnlocked = false;
		
		// Cat15
		cat15CrownPlaced = false;
		
		// Cat16
		cat16LeftCandleLit = false;
		// All four cat16 flags can be restored.
		cat16RightCandleLit = false;
		cat16CanTakeArrow = false;
		cat16SpearPlaced = false;
		
		// Cat17
		cat17QuiverFilled = false;
			
		// Sixteen wine slot flags. Slots 7 and 12 start true and the other fourteen start false.
		// Any slot with a stored key takes that value instead: a stored false for slot 7 empties
		// it, and a stored true for slot 3 fills it.
		cat13WineSlot1filled = false;
		cat13WineSlot2filled = false;
		cat13WineSlot3filled = false;
		cat13WineSlot4filled = false;
		cat13WineSlot5filled = false;
		cat13WineSlot6filled = false;
		cat13WineSlot7filled = true;
		cat13WineSlot8filled = false;
		cat13WineSlot9filled = false;
		cat13WineSlot10filled = false;
		cat13WineSlot11filled = false;
		cat13WineSlot12filled = true;
		cat13WineSlot13filled = false;
		cat13WineSlot14filled = false;
		cat13WineSlot15filled = false;
		cat13WineSlot16filled = false;
		cat13BroomUsed = false;
		cat13GobletUsed = false;
		
		// The arrow count starts at 0 and the three racks at 1, the same starting value the cat1
		// puzzle positions use.
		cat17ArrowsPlaced = 0;
		Cat17TopRackPos = 1;
		Cat17MidRackPos = 1;
		Cat17BotRackPos = 1;
		// The three cat17 flags below, together with cat17QuiverFilled, each have a load block.
		cat17SandbagPlaced = false;
		cat17CoinsPlaced = false;
		Cat17DoorUnlocked = false;
	
		// The map and hints flags are reset here and have no load blocks, so both panels are
		// marked closed and not closing on every start.
		closeHints = false;
		closeMap = false;
		
		mapOpen = false;
		hintsOpen = false;
		
		introStart = false;
		introPos = 0;
		corridorPos = 0;
		stairsPos = 0;
		stairsUpPos = 0;
		bottlesPos = 0;
		tOutsidePos = 0;
		tInsidePos = 0;
		
		titleStartPressed = false;
		
		areyousureopen = false;
		
		howtoplayPressed = false;
		howtoplayGo = false;
		howtoplayBackPressed = false;
		howtoplayActive = false;
		howtoplayHammerPicked = false;
		howtoplayHammerSelected = false;
		howtoplayvaseBroken = false;
		
		introactive = false;
		homePressed = false;

		moregamesPressed = false;
		moregamesBackPressed = false;
		moregamesActive = false;
		
		optionsPressed = false;

		// Music and sound default to on, and each can be turned off independently by its own
		// stored key.
		musicOn = true;
		soundOn = true;

		// This call must remain the last statement so that restored values take precedence over
		// every assignment above.
		LoadGlobals();
	}
	
	void Update ()
	{
		
	}
	
	/// <summary>
	/// Replaces Start's values field by field. Each block passes the key catacombssave.sav?tag=
	/// plus the field's name to ES2.Exists and assigns the result of ES2.Load only when that check
	/// is true. A key that fails the check leaves the Start value in place, so when no key passes,
	/// every field keeps its default. Each block writes a distinct field and reads no other, so the
	/// order of the blocks does not change the outcome.
	/// </summary>
	void LoadGlobals()
	{		
		// Cat1 Globals
		if(ES2.Exists("catacombssave.sav?tag=skeletonHeadPlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=skeletonHeadPlaced");
			skeletonHeadPlaced = ES2.Load<bool>("catacombssave.sav?tag=skeletonHeadPlaced");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat1WoodBurnt"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat1WoodBurnt");
			cat1WoodBurnt = ES2.Load<bool>("catacombssave.sav?tag=cat1WoodBurnt");
		}
		
		// Int fields are read with Load<int> and bool fields with Load<bool>. If a field's type
		// changes, the generic argument in its block must change with it, or the assignment will
		// not compile.
		if(ES2.Exists("catacombssave.sav?tag=cat1PuzzleTopPos"))
		{
			ES2.Load<int>("catacombssave.sav?tag=cat1PuzzleTopPos");
			cat1PuzzleTopPos = ES2.Load<int>("catacombssave.sav?tag=cat1PuzzleTopPos");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat1PuzzleMidPos"))
		{
			ES2.Load<int>("catacombssave.sav?tag=cat1PuzzleMidPos");
			cat1PuzzleMidPos = ES2.Load<int>("catacombssave.sav?tag=cat1PuzzleMidPos");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat1PuzzleBotPos"))
		{
			ES2.Load<int>("catacombssave.sav?tag=cat1PuzzleBotPos");
			cat1PuzzleBotPos = ES2.Load<int>("catacombssave.sav?tag=cat1PuzzleBotPos");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat1PuzzleUnlocked"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat1PuzzleUnlocked");
			cat1PuzzleUnlocked = ES2.Load<bool>("catacombssave.sav?tag=cat1PuzzleUnlocked");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat1ApplePlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat1ApplePlaced");
			cat1ApplePlaced = ES2.Load<bool>("catacombssave.sav?tag=cat1ApplePlaced");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat1DoorUnlocked"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat1DoorUnlocked");
			cat1DoorUnlocked = ES2.Load<bool>("catacombssave.sav?tag=cat1DoorUnlocked");
		}
		
		// Cat2
		if(ES2.Exists("catacombssave.sav?tag=cat2LadderPlaced"))
		{
			// Both cat2 flags are restored here, though Start resets them in two separate places.
			ES2.Load<bool>("catacombssave.sav?tag=cat2LadderPlaced");
			cat2LadderPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat2LadderPlaced");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat2AxeUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat2AxeUsed");
			cat2AxeUsed = ES2.Load<bool>("catacombssave.sav?tag=cat2AxeUsed");
		}
		
		// Cat3
		if(ES2.Exists("catacombssave.sav?tag=cat3PlankPlacedUsed"))
		{
			// The cat3 group checks and restores five flags, one block each.
			ES2.Load<bool>("catacombssave.sav?tag=cat3PlankPlacedUsed");
			cat3PlankPlacedUsed = ES2.Load<bool>("catacombssave.sav?tag=cat3PlankPlacedUsed");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat3StarPlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat3StarPlaced");
			cat3StarPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat3StarPlaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat3GemPlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat3GemPlaced");
			cat3GemPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat3GemPlaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat3KnifeUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat3KnifeUsed");
			cat3KnifeUsed = ES2.Load<bool>("catacombssave.sav?tag=cat3KnifeUsed");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat3DoorUnlocked"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat3DoorUnlocked");
			cat3DoorUnlocked = ES2.Load<bool>("catacombssave.sav?tag=cat3DoorUnlocked");
		}
		
		// Cat4
		if(ES2.Exists("catacombssave.sav?tag=cat4BucketFilled"))
		{
			// Seven cat4 blocks, each independent of the others. A stored true for cat4ChestOpen
			// alone sets only that flag and leaves the other six false.
			ES2.Load<bool>("catacombssave.sav?tag=cat4BucketFilled");
			cat4BucketFilled = ES2.Load<bool>("catacombssave.sav?tag=cat4BucketFilled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat4HookUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat4HookUsed");
			cat4HookUsed = ES2.Load<bool>("catacombssave.sav?tag=cat4HookUsed");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat4WaterBucketUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat4WaterBucketUsed");
			cat4WaterBucketUsed = ES2.Load<bool>("catacombssave.sav?tag=cat4WaterBucketUsed");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat4ChestOpen"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat4ChestOpen");
			cat4ChestOpen = ES2.Load<bool>("catacombssave.sav?tag=cat4ChestOpen");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat4HelmetPlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat4HelmetPlaced");
			cat4HelmetPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat4HelmetPlaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat4MaceUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat4MaceUsed");
			cat4MaceUsed = ES2.Load<bool>("catacombssave.sav?tag=cat4MaceUsed");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat4SwordUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat4SwordUsed");
			cat4SwordUsed = ES2.Load<bool>("catacombssave.sav?tag=cat4SwordUsed");
		}
		
		// Cat5
		if(ES2.Exists("catacombssave.sav?tag=cat5DoorOpened"))
		{
			// Six cat5 blocks, each independent of the others.
			ES2.Load<bool>("catacombssave.sav?tag=cat5DoorOpened");
			cat5DoorOpened = ES2.Load<bool>("catacombssave.sav?tag=cat5DoorOpened");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat5PegPlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat5PegPlaced");
			cat5PegPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat5PegPlaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat5HammerUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat5HammerUsed");
			cat5HammerUsed = ES2.Load<bool>("catacombssave.sav?tag=cat5HammerUsed");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat5ChestOpened"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat5ChestOpened");
			cat5ChestOpened = ES2.Load<bool>("catacombssave.sav?tag=cat5ChestOpened");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat5SpikePlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat5SpikePlaced");
			cat5SpikePlaced = ES2.Load<bool>("catacombssave.sav?tag=cat5SpikePlaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat5RockOpened"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat5RockOpened");
			cat5RockOpened = ES2.Load<bool>("catacombssave.sav?tag=cat5RockOpened");
		}
		
		// Cat6
		if(ES2.Exists("catacombssave.sav?tag=cat6WoodhandPlaced"))
		{
			// Six cat6 blocks, each independent of the others.
			ES2.Load<bool>("catacombssave.sav?tag=cat6WoodhandPlaced");
			cat6WoodhandPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat6WoodhandPlaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat6RopePlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat6RopePlaced");
			cat6RopePlaced = ES2.Load<bool>("catacombssave.sav?tag=cat6RopePlaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat6GearPlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat6GearPlaced");
			cat6GearPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat6GearPlaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat6ShovelUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat6ShovelUsed");
			cat6ShovelUsed = ES2.Load<bool>("catacombssave.sav?tag=cat6ShovelUsed");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat6SawUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat6SawUsed");
			cat6SawUsed = ES2.Load<bool>("catacombssave.sav?tag=cat6SawUsed");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat6ArrowPlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat6ArrowPlaced");
			cat6ArrowPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat6ArrowPlaced");
		}
		
		// cat7	
		if(ES2.Exists("catacombssave.sav?tag=cat7HatchetPlaced"))
		{
			// Seven cat7 blocks. The key literals use the same spelling as the field names,
			// including the lower-case "used" and "placed" endings.
			ES2.Load<bool>("catacombssave.sav?tag=cat7HatchetPlaced");
			cat7HatchetPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat7HatchetPlaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat7GrainSackPlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat7GrainSackPlaced");
			cat7GrainSackPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat7GrainSackPlaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat7Sledgehammerused"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat7Sledgehammerused");
			cat7Sledgehammerused = ES2.Load<bool>("catacombssave.sav?tag=cat7Sledgehammerused");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat7MagglassUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat7MagglassUsed");
			cat7MagglassUsed = ES2.Load<bool>("catacombssave.sav?tag=cat7MagglassUsed");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat7DoorUnlocked"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat7DoorUnlocked");
			cat7DoorUnlocked = ES2.Load<bool>("catacombssave.sav?tag=cat7DoorUnlocked");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat7Chainplaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat7Chainplaced");
			cat7Chainplaced = ES2.Load<bool>("catacombssave.sav?tag=cat7Chainplaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat7PitchforkUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat7PitchforkUsed");
			cat7PitchforkUsed = ES2.Load<bool>("catacombssave.sav?tag=cat7PitchforkUsed");
		}
		
		// cat8
		if(ES2.Exists("catacombssave.sav?tag=cat8ClothPlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat8ClothPlaced");
			cat8ClothPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat8ClothPlaced");
		}
		// cat8Symbol1 is restored here, and Symbol2 to Symbol4 follow after the cat17 int blocks.
		// The split does not affect the result because each key is read on its own.
		if(ES2.Exists("catacombssave.sav?tag=cat8Symbol1"))
		{
			ES2.Load<int>("catacombssave.sav?tag=cat8Symbol1");
			cat8Symbol1 = ES2.Load<int>("catacombssave.sav?tag=cat8Symbol1");
		}
		
		// The cat17 int values are restored here among the cat8 blocks. For example, a stored
		// cat17ArrowsPlaced of 2 makes the count 2; without the key it stays at the 0 set in
		// Start.
		if(ES2.Exists("catacombssave.sav?tag=cat17ArrowsPlaced"))
		{
			ES2.Load<int>("catacombssave.sav?tag=cat17ArrowsPlaced");
			cat17ArrowsPlaced = ES2.Load<int>("catacombssave.sav?tag=cat17ArrowsPlaced");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=Cat17TopRackPos"))
		{
			ES2.Load<int>("catacombssave.sav?tag=Cat17TopRackPos");
			Cat17TopRackPos = ES2.Load<int>("catacombssave.sav?tag=Cat17TopRackPos");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=Cat17MidRackPos"))
		{
			ES2.Load<int>("catacombssave.sav?tag=Cat17MidRackPos");
			Cat17MidRackPos = ES2.Load<int>("catacombssave.sav?tag=Cat17MidRackPos");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=Cat17BotRackPos"))
		{
			ES2.Load<int>("catacombssave.sav?tag=Cat17BotRackPos");
			Cat17BotRackPos = ES2.Load<int>("catacombssave.sav?tag=Cat17BotRackPos");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat8Symbol2"))
		{
			ES2.Load<int>("catacombssave.sav?tag=cat8Symbol2");
			cat8Symbol2 = ES2.Load<int>("catacombssave.sav?tag=cat8Symbol2");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat8Symbol3"))
		{
			ES2.Load<int>("catacombssave.sav?tag=cat8Symbol3");
			cat8Symbol3 = ES2.Load<int>("catacombssave.sav?tag=cat8Symbol3");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat8Symbol4"))
		{
			ES2.Load<int>("catacombssave.sav?tag=cat8Symbol4");
			cat8Symbol4 = ES2.Load<int>("catacombssave.sav?tag=cat8Symbol4");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat8ClockOpened"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat8ClockOpened");
			cat8ClockOpened = ES2.Load<bool>("catacombssave.sav?tag=cat8ClockOpened");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat8BookPlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat8BookPlaced");
			cat8BookPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat8BookPlaced");
		}
		
		// cat9
		if(ES2.Exists("catacombssave.sav?tag=cat9HornPlaced"))
		{
			// Four cat9 blocks, each independent of the others.
			ES2.Load<bool>("catacombssave.sav?tag=cat9HornPlaced");
			cat9HornPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat9HornPlaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat9MaskPlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat9MaskPlaced");
			cat9MaskPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat9MaskPlaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat9SpiderPlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat9SpiderPlaced");
			cat9SpiderPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat9SpiderPlaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat9VinesCut"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat9VinesCut");
			cat9VinesCut = ES2.Load<bool>("catacombssave.sav?tag=cat9VinesCut");
		}
		
		// cat10
		if(ES2.Exists("catacombssave.sav?tag=cat10turtleplaced"))
		{
			// The cat10 key strings repeat the fields' mixed capitalisation exactly, such as
			// cat10turtleplaced beside cat10BonePlaced. Changing the case of one side alone would
			// make the check and the field refer to different names.
			ES2.Load<bool>("catacombssave.sav?tag=cat10turtleplaced");
			cat10turtleplaced = ES2.Load<bool>("catacombssave.sav?tag=cat10turtleplaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat10sailplaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat10sailplaced");
			cat10sailplaced = ES2.Load<bool>("catacombssave.sav?tag=cat10sailplaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat10shieldplaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat10shieldplaced");
			cat10shieldplaced = ES2.Load<bool>("catacombssave.sav?tag=cat10shieldplaced");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat10BonePlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat10BonePlaced");
			cat10BonePlaced = ES2.Load<bool>("catacombssave.sav?tag=cat10BonePlaced");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat10RopepipePlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat10RopepipePlaced");
			cat10RopepipePlaced = ES2.Load<bool>("catacombssave.sav?tag=cat10RopepipePlaced");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat10CrowbarUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat10CrowbarUsed");
			cat10CrowbarUsed = ES2.Load<bool>("catacombssave.sav?tag=cat10CrowbarUsed");
		}
		
		// cat11
		if(ES2.Exists("catacombssave.sav?tag=cat11CrowbarbarrelUsed"))
		{
			// Two cat11 blocks.
			ES2.Load<bool>("catacombssave.sav?tag=cat11CrowbarbarrelUsed");
			cat11CrowbarbarrelUsed = ES2.Load<bool>("catacombssave.sav?tag=cat11CrowbarbarrelUsed");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat11FilledbottlePlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat11FilledbottlePlaced");
			cat11FilledbottlePlaced = ES2.Load<bool>("catacombssave.sav?tag=cat11FilledbottlePlaced");
		}
		
		// cat12
		if(ES2.Exists("catacombssave.sav?tag=cat12FGateOpened"))
		{
			// Nine cat12 blocks, one for each cat12 flag reset in Start.
			ES2.Load<bool>("catacombssave.sav?tag=cat12FGateOpened");
			cat12FGateOpened = ES2.Load<bool>("catacombssave.sav?tag=cat12FGateOpened");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat12BucketFilledUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat12BucketFilledUsed");
			cat12BucketFilledUsed = ES2.Load<bool>("catacombssave.sav?tag=cat12BucketFilledUsed");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat12WheelUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat12WheelUsed");
			cat12WheelUsed = ES2.Load<bool>("catacombssave.sav?tag=cat12WheelUsed");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat12CartMoved"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat12CartMoved");
			cat12CartMoved = ES2.Load<bool>("catacombssave.sav?tag=cat12CartMoved");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat12RopeUsedOnRock"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat12RopeUsedOnRock");
			cat12RopeUsedOnRock = ES2.Load<bool>("catacombssave.sav?tag=cat12RopeUsedOnRock");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat12RopeUsedOnBarrel"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat12RopeUsedOnBarrel");
			cat12RopeUsedOnBarrel = ES2.Load<bool>("catacombssave.sav?tag=cat12RopeUsedOnBarrel");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat12GlassShardUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat12GlassShardUsed");
			cat12GlassShardUsed = ES2.Load<bool>("catacombssave.sav?tag=cat12GlassShardUsed");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat12TombDoorDestroyed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat12TombDoorDestroyed");
			cat12TombDoorDestroyed = ES2.Load<bool>("catacombssave.sav?tag=cat12TombDoorDestroyed");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat12RockPushedinWell"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat12RockPushedinWell");
			cat12RockPushedinWell = ES2.Load<bool>("catacombssave.sav?tag=cat12RockPushedinWell");
		}
		
		
		//cat13
		if(ES2.Exists("catacombssave.sav?tag=cat13LogPushed"))
		{
			// cat13LogPushed is restored here. The wine slots, broom and goblet come later in
			// separate blocks.
			ES2.Load<bool>("catacombssave.sav?tag=cat13LogPushed");
			cat13LogPushed = ES2.Load<bool>("catacombssave.sav?tag=cat13LogPushed");
		}
		
		// cat14
		if(ES2.Exists("catacombssave.sav?tag=cat14VaseFilled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat14VaseFilled");
			cat14VaseFilled = ES2.Load<bool>("catacombssave.sav?tag=cat14VaseFilled");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat14LeverPlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat14LeverPlaced");
			cat14LeverPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat14LeverPlaced");
		}
		// Restored here alongside the cat14 flags. cat14LeverPulled, declared next to them, has no
		// block.
		if(ES2.Exists("catacombssave.sav?tag=cat13WineRackUnlocked"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineRackUnlocked");
			cat13WineRackUnlocked = ES2.Load<bool>("catacombssave.sav?tag=cat13WineRackUnlocked");
		}
			
		// cat15
		if(ES2.Exists("catacombssave.sav?tag=cat15CrownPlaced"))
		{
			// The only cat15 field, restored like any other bool.
			ES2.Load<bool>("catacombssave.sav?tag=cat15CrownPlaced");
			cat15CrownPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat15CrownPlaced");
		}
		
		// cat16
		if(ES2.Exists("catacombssave.sav?tag=cat16LeftCandleLit"))
		{
			// Four cat16 blocks, one for each cat16 flag.
			ES2.Load<bool>("catacombssave.sav?tag=cat16LeftCandleLit");
			cat16LeftCandleLit = ES2.Load<bool>("catacombssave.sav?tag=cat16LeftCandleLit");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat16RightCandleLit"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat16RightCandleLit");
			cat16RightCandleLit = ES2.Load<bool>("catacombssave.sav?tag=cat16RightCandleLit");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat16CanTakeArrow"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat16CanTakeArrow");
			cat16CanTakeArrow = ES2.Load<bool>("catacombssave.sav?tag=cat16CanTakeArrow");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat16SpearPlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat16SpearPlaced");
			cat16SpearPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat16SpearPlaced");
		}
		
		// cat17
		if(ES2.Exists("catacombssave.sav?tag=cat17QuiverFilled"))
		{
			// cat17QuiverFilled is restored here. The other cat17 bools follow after the wine slot
			// blocks.
			ES2.Load<bool>("catacombssave.sav?tag=cat17QuiverFilled");
			cat17QuiverFilled = ES2.Load<bool>("catacombssave.sav?tag=cat17QuiverFilled");
		}
		
		//cat13
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot1filled"))
		{
			// Each of the sixteen slots has its own block. A slot whose key is absent keeps its
			// Start value, which is true only for slots 7 and 12.
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot1filled");
			cat13WineSlot1filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot1filled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot2filled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot2filled");
			cat13WineSlot2filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot2filled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot3filled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot3filled");
			cat13WineSlot3filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot3filled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot4filled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot4filled");
			cat13WineSlot4filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot4filled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot5filled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot5filled");
			cat13WineSlot5filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot5filled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot6filled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot6filled");
			cat13WineSlot6filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot6filled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot7filled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot7filled");
			cat13WineSlot7filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot7filled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot8filled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot8filled");
			cat13WineSlot8filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot8filled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot9filled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot9filled");
			cat13WineSlot9filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot9filled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot10filled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot10filled");
			cat13WineSlot10filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot10filled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot11filled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot11filled");
			cat13WineSlot11filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot11filled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot12filled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot12filled");
			cat13WineSlot12filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot12filled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot13filled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot13filled");
			cat13WineSlot13filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot13filled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot14filled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot14filled");
			cat13WineSlot14filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot14filled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot15filled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot15filled");
			cat13WineSlot15filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot15filled");
		}
		if(ES2.Exists("catacombssave.sav?tag=cat13WineSlot16filled"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot16filled");
			cat13WineSlot16filled = ES2.Load<bool>("catacombssave.sav?tag=cat13WineSlot16filled");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat13BroomUsed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat13BroomUsed");
			cat13BroomUsed = ES2.Load<bool>("catacombssave.sav?tag=cat13BroomUsed");
		}
		
		
		//cat17
		if(ES2.Exists("catacombssave.sav?tag=cat17SandbagPlaced"))
		{
			// The remaining cat17 flags. None of them depends on cat17QuiverFilled or on the arrow
			// count loaded earlier.
			ES2.Load<bool>("catacombssave.sav?tag=cat17SandbagPlaced");
			cat17SandbagPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat17SandbagPlaced");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat17CoinsPlaced"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=cat17CoinsPlaced");
			cat17CoinsPlaced = ES2.Load<bool>("catacombssave.sav?tag=cat17CoinsPlaced");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=Cat17DoorUnlocked"))
		{
			// This field's name begins with a capital C, and its key literal follows the same
			// spelling, so both literals must stay spelt Cat17DoorUnlocked.
			ES2.Load<bool>("catacombssave.sav?tag=Cat17DoorUnlocked");
			Cat17DoorUnlocked = ES2.Load<bool>("catacombssave.sav?tag=Cat17DoorUnlocked");
		}
		
		if(ES2.Exists("catacombssave.sav?tag=cat13GobletUsed"))
		{
			// Restored here, after the cat17 group. The position is arbitrary because no block
			// reads another field.
			ES2.Load<bool>("catacombssave.sav?tag=cat13GobletUsed");
			cat13GobletUsed = ES2.Load<bool>("catacombssave.sav?tag=cat13GobletUsed");
		}
		
		// Story
		if(ES2.Exists("catacombssave.sav?tag=cat1IntroPlayed"))
		{
			// cat1IntroPlayed and the five Played flags below are the only story fields restored.
			// The positions and Active flags are not.
			ES2.Load<bool>("catacombssave.sav?tag=cat1IntroPlayed");
			cat1IntroPlayed = ES2.Load<bool>("catacombssave.sav?tag=cat1IntroPlayed");
		}
		
		// Corridor
		if(ES2.Exists("catacombssave.sav?tag=CorridorStoryPlayed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=CorridorStoryPlayed");
			CorridorStoryPlayed = ES2.Load<bool>("catacombssave.sav?tag=CorridorStoryPlayed");
		}
		
		// Stairs
		if(ES2.Exists("catacombssave.sav?tag=catStairsStoryPlayed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=catStairsStoryPlayed");
			catStairsStoryPlayed = ES2.Load<bool>("catacombssave.sav?tag=catStairsStoryPlayed");
		}
		
		// Stairs Up
		if(ES2.Exists("catacombssave.sav?tag=catStairsUpStoryPlayed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=catStairsUpStoryPlayed");
			catStairsUpStoryPlayed = ES2.Load<bool>("catacombssave.sav?tag=catStairsUpStoryPlayed");
		}
		
		// Bottles
		if(ES2.Exists("catacombssave.sav?tag=catBottlesStoryPlayed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=catBottlesStoryPlayed");
			catBottlesStoryPlayed = ES2.Load<bool>("catacombssave.sav?tag=catBottlesStoryPlayed");
		}
		
		// TOut
		if(ES2.Exists("catacombssave.sav?tag=catTOutsideStoryPlayed"))
		{
			ES2.Load<bool>("catacombssave.sav?tag=catTOutsideStoryPlayed");
			catTOutsideStoryPlayed = ES2.Load<bool>("catacombssave.sav?tag=catTOutsideStoryPlayed");
		}

        // musicOn, soundOn
        if (ES2.Exists("catacombssave.sav?tag=musicOn"))
        {
            // musicOn and soundOn start true in Start, so these blocks change them only when a
            // value is stored. For example, a stored false for musicOn with no soundOn key gives
            // music off and sound on.
            ES2.Load<bool>("catacombssave.sav?tag=musicOn");
            musicOn = ES2.Load<bool>("catacombssave.sav?tag=musicOn");
        }

        if (ES2.Exists("catacombssave.sav?tag=soundOn"))
        {
            ES2.Load<bool>("catacombssave.sav?tag=soundOn");
            soundOn = ES2.Load<bool>("catacombssave.sav?tag=soundOn");
        }
	}
}

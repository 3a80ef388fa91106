/*
 * Keeps the item bar: a list of held item names in slot order, a slot number and a taken flag for
 * each item, and a selected flag for most of them. It also holds the bar's icons, the selection
 * highlight and label, the menu sounds and the three music tracks. Awake loads the bar from
 * catacombssave.sav, and Start sets the music volume and redraws the bar with InventoryCheck,
 * which can be called again after gameInventory changes. The per-item SelectCheck methods show or
 * hide the highlight under one item, and the four music methods switch which track plays.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The item bar: what the player holds, where each item sits, which item is selected, and the
/// sounds and music that go with it. The pickups and hotspots write these fields and save them;
/// Inventory reads them back as it wakes, so a reload shows the same bar.
/// </summary>
public partial class Inventory : MonoBehaviour
{
	/// <summary>
	/// Set in Awake, so scripts can reach the bar through it from their Start on.
	/// </summary>
	public static Inventory instance { get; private set; }

	/// <summary>The names of the items held, in slot order.</summary>
	public List<string> gameInventory = new List<string>();

	/// <summary>
	/// Counts loaded from the save, 0 when never saved.
	/// </summary>
	public int bottlesNumber, arrowsNumber;

	/// <summary>
	/// Set by the Select scripts and read by the SelectCheck methods; DeselectItems clears every
	/// one. Items such as boatoar, cutlass, fishnet, horn and mask have a position and a taken flag
	/// but no selected flag or icon.
	/// </summary>
	public bool arrowSelected, arrowbarrelSelected, arrows1Selected, axeSelected, boneSelected,
		bookSelected, bottles1Selected, bowandarrowSelected, bowbarrelSelected, bowflamearrowSelected,
		broomSelected, bucketSelected, bucketdirtSelected, bucketdirtfilledSelected, candleSelected,
		cat3keySelected, chainSelected, clothSelected, clothsheetSelected, coinSelected, coinsSelected,
		crowbarSelected, crowbarbarrelSelected, crownSelected, emptybottleSelected, filledbottleSelected,
		fruitSelected, gearSelected, gemSelected, glassShardSelected, glovesSelected, gobletSelected,
		gobletsandSelected, grainsackSelected, hammerSelected, hatchetSelected, helmetSelected,
		hookSelected, keySelected, knifeSelected, ladderSelected, leverSelected, maceSelected,
		magglassSelected, oldkeySelected, pegSelected, pickaxeSelected, pitchforkSelected, plankSelected,
		ropeSelected, ropepipeSelected, sandbagSelected, sawSelected, shieldSelected, shovelSelected,
		skullSelected, sledgehammerSelected, spearSelected, spiderSelected, spikeSelected, starSelected,
		swordSelected, torchSelected, turtleshellSelected, waterbucketSelected, wellropeSelected,
		wellropeotherendSelected, wheelSelected, woodhandSelected;

	/// <summary>Each item's slot in the bar, -1 while it is not held.</summary>
	public int arrowPosition, arrowbarrelPosition, arrows1Position, axePosition, boatoarPosition,
		bonePosition, bookPosition, bottles1Position, bowandarrowPosition, bowbarrelPosition,
		bowflamearrowPosition, broomPosition, bucketPosition, bucketdirtPosition,
		bucketdirtfilledPosition, candlePosition, cat3keyPosition, chainPosition, clothPosition,
		clothsheetPosition, coinPosition, coinsPosition, crowbarPosition, crowbarbarrelPosition,
		crownPosition, cutlassPosition, emptybottlePosition, filledbottlePosition, fishnetPosition,
		fruitPosition, gearPosition, gemPosition, glassShardPosition, glovesPosition, gobletPosition,
		gobletsandPosition, grainsackPosition, hammerPosition, hatchetPosition, helmetPosition,
		hookPosition, hornPosition, keyPosition, knifePosition, ladderPosition, leverPosition,
		macePosition, magglassPosition, maskPosition, oldkeyPosition, pegPosition, pickaxePosition,
		pitchforkPosition, plankPosition, ropePosition, ropepipePosition, sandbagPosition, sawPosition,
		shieldPosition, shovelPosition, skullPosition, sledgehammerPosition, spearPosition,
		spiderPosition, spikePosition, starPosition, swordPosition, torchPosition, turtleshellPosition,
		waterbucketPosition, wellropePosition, wellropeotherendPosition, wheelPosition, woodhandPosition;

	/// <summary>Set once an item has been taken, so its pickup does not come back.</summary>
	public bool arrowRemove, arrowbarrelRemove, arrows1Remove, axeRemove, boatoarRemove, boneRemove,
		bookRemove, bottles1Remove, bowandarrowRemove, bowbarrelRemove, bowflamearrowRemove, broomRemove,
		bucketRemove, bucketdirtRemove, bucketdirtfilledRemove, candleRemove, cat3keyRemove, chainRemove,
		clothRemove, clothsheetRemove, coinRemove, coinsRemove, crowbarRemove, crowbarbarrelRemove,
		crownRemove, cutlassRemove, emptybottleRemove, filledbottleRemove, fishnetRemove, fruitRemove,
		gearRemove, gemRemove, glassShardRemove, glovesRemove, gobletRemove, gobletsandRemove,
		grainsackRemove, hammerRemove, hatchetRemove, helmetRemove, hookRemove, hornRemove, keyRemove,
		knifeRemove, ladderRemove, leverRemove, maceRemove, magglassRemove, maskRemove, oldkeyRemove,
		pegRemove, pickaxeRemove, pitchforkRemove, plankRemove, ropeRemove, ropepipeRemove,
		sandbagRemove, sawRemove, shieldRemove, shovelRemove, skullRemove, sledgehammerRemove,
		spearRemove, spiderRemove, spikeRemove, starRemove, swordRemove, torchRemove, turtleshellRemove,
		waterbucketRemove, wellropeRemove, wellropeotherendRemove, wheelRemove, woodhandRemove,
		arrows2Remove, arrows3Remove, arrows4Remove, bottles2Remove, bottles3Remove, bottles4Remove,
		bottles5Remove, bottles6Remove, bottles7Remove, bottles8Remove;

	/// <summary>The bar's icon of each item, the object that its Select script sits on.</summary>
	public GameObject arrowIcon, arrows1Icon, axeIcon, boneIcon, bookIcon, bottles1Icon,
		bowandarrowIcon, bowflamearrowIcon, broomIcon, bucketIcon, bucketdirtIcon, bucketdirtfilledIcon,
		candleIcon, cat3keyIcon, chainIcon, clothIcon, clothsheetIcon, coinIcon, coinsIcon, crowbarIcon,
		crowbarbarrelIcon, crownIcon, emptybottleIcon, filledbottleIcon, fruitIcon, gearIcon, gemIcon,
		glassShardIcon, glovesIcon, gobletIcon, gobletsandIcon, grainsackIcon, hammerIcon, hatchetIcon,
		helmetIcon, hookIcon, keyIcon, knifeIcon, ladderIcon, leverIcon, maceIcon, magglassIcon,
		oldkeyIcon, pegIcon, pickaxeIcon, pitchforkIcon, plankIcon, ropeIcon, ropepipeIcon, sandbagIcon,
		sawIcon, shieldIcon, shovelIcon, skullIcon, sledgehammerIcon, spearIcon, spiderIcon, spikeIcon,
		starIcon, swordIcon, torchIcon, turtleshellIcon, waterbucketIcon, wellropeIcon,
		wellropeotherendIcon, wheelIcon, woodhandIcon;

	/// <summary>
	/// The highlight that SelectCheck moves under the selected slot, using the same x formula as
	/// the icons.
	/// </summary>
	public GameObject selectGameObject;
	/// <summary>
	/// Shown and hidden together with the highlight; itemLabel below holds its text.
	/// </summary>
	public GameObject itemLabelGameObject;
	public UILabel itemLabel;

	/// <summary>
	/// menuSound is played by the title's menu scripts; selectItemSound and deselectItemSound by
	/// SelectCheck.
	/// </summary>
	public AudioSource pickupSound, selectItemSound, deselectItemSound, menuSound, backSound, doorSound;
	/// <summary>
	/// The three tracks that SwitchMusic chooses among; SetMusicVolume gives all three one volume.
	/// </summary>
	public AudioSource titleMusic, storyMusic, gamePlayMusic;

	/// <summary>
	/// Awake runs before any Start, so the loaded bar and the instance are ready when other scripts
	/// start. The icons are not touched until InventoryCheck in Start.
	/// </summary>
	void Awake ()
	{
		instance = this;
		LoadInventory ();
	}

	void Start ()
	{
		// Globals has loaded musicOn by now, so a muted game stays muted after a restart.
		SetMusicVolume ();
		// Every position loaded in Awake is replaced here by the item's index in gameInventory,
		// and each icon is shown or hidden to match.
		InventoryCheck ();
	}

	void Update ()
	{

	}

	/// <summary>
	/// Reads back what the pickups and hotspots saved. A tag never saved keeps the new-game value:
	/// an empty bar, position -1, not taken, no bottles or arrows.
	/// </summary>
	void LoadInventory ()
	{
		// Without a saved list the field keeps its empty initial list, so a new game starts with
		// an empty bar.
		if (ES2.Exists ("catacombssave.sav?tag=gameInventory")) {
			gameInventory = ES2.LoadList<string> ("catacombssave.sav?tag=gameInventory");
		}
		bottlesNumber = LoadInt ("bottlesNumber", 0);
		arrowsNumber = LoadInt ("arrowsNumber", 0);

		// These positions hold only until Start, where InventoryCheck takes them again from
		// gameInventory. A tag never saved gives -1.
		arrowPosition = LoadInt ("arrowPosition", -1);
		arrowbarrelPosition = LoadInt ("arrowbarrelPosition", -1);
		arrows1Position = LoadInt ("arrows1Position", -1);
		axePosition = LoadInt ("axePosition", -1);
		boatoarPosition = LoadInt ("boatoarPosition", -1);
		bonePosition = LoadInt ("bonePosition", -1);
		bookPosition = LoadInt ("bookPosition", -1);
		bottles1Position = LoadInt ("bottles1Position", -1);
		bowandarrowPosition = LoadInt ("bowandarrowPosition", -1);
		bowbarrelPosition = LoadInt ("bowbarrelPosition", -1);
		bowflamearrowPosition = LoadInt ("bowflamearrowPosition", -1);
		broomPosition = LoadInt ("broomPosition", -1);
		bucketPosition = LoadInt ("bucketPosition", -1);
		bucketdirtPosition = LoadInt ("bucketdirtPosition", -1);
		bucketdirtfilledPosition = LoadInt ("bucketdirtfilledPosition", -1);
		candlePosition = LoadInt ("candlePosition", -1);
		cat3keyPosition = LoadInt ("cat3keyPosition", -1);
		chainPosition = LoadInt ("chainPosition", -1);
		clothPosition = LoadInt ("clothPosition", -1);
		clothsheetPosition = LoadInt ("clothsheetPosition", -1);
		coinPosition = LoadInt ("coinPosition", -1);
		coinsPosition = LoadInt ("coinsPosition", -1);
		crowbarPosition = LoadInt ("crowbarPosition", -1);
		crowbarbarrelPosition = LoadInt ("crowbarbarrelPosition", -1);
		crownPosition = LoadInt ("crownPosition", -1);
		cutlassPosition = LoadInt ("cutlassPosition", -1);
		emptybottlePosition = LoadInt ("emptybottlePosition", -1);
		filledbottlePosition = LoadInt ("filledbottlePosition", -1);
		fishnetPosition = LoadInt ("fishnetPosition", -1);
		fruitPosition = LoadInt ("fruitPosition", -1);
		gearPosition = LoadInt ("gearPosition", -1);
		gemPosition = LoadInt ("gemPosition", -1);
		glassShardPosition = LoadInt ("glassShardPosition", -1);
		glovesPosition = LoadInt ("glovesPosition", -1);
		gobletPosition = LoadInt ("gobletPosition", -1);
		gobletsandPosition = LoadInt ("gobletsandPosition", -1);
		grainsackPosition = LoadInt ("grainsackPosition", -1);
		hammerPosition = LoadInt ("hammerPosition", -1);
		hatchetPosition = LoadInt ("hatchetPosition", -1);
		helmetPosition = LoadInt ("helmetPosition", -1);
		hookPosition = LoadInt ("hookPosition", -1);
		hornPosition = LoadInt ("hornPosition", -1);
		keyPosition = LoadInt ("keyPosition", -1);
		knifePosition = LoadInt ("knifePosition", -1);
		ladderPosition = LoadInt ("ladderPosition", -1);
		leverPosition = LoadInt ("leverPosition", -1);
		macePosition = LoadInt ("macePosition", -1);
		magglassPosition = LoadInt ("magglassPosition", -1);
		maskPosition = LoadInt ("maskPosition", -1);
		oldkeyPosition = LoadInt ("oldkeyPosition", -1);
		pegPosition = LoadInt ("pegPosition", -1);
		pickaxePosition = LoadInt ("pickaxePosition", -1);
		pitchforkPosition = LoadInt ("pitchforkPosition", -1);
		plankPosition = LoadInt ("plankPosition", -1);
		ropePosition = LoadInt ("ropePosition", -1);
		ropepipePosition = LoadInt ("ropepipePosition", -1);
		sandbagPosition = LoadInt ("sandbagPosition", -1);
		sawPosition = LoadInt ("sawPosition", -1);
		shieldPosition = LoadInt ("shieldPosition", -1);
		shovelPosition = LoadInt ("shovelPosition", -1);
		skullPosition = LoadInt ("skullPosition", -1);
		sledgehammerPosition = LoadInt ("sledgehammerPosition", -1);
		spearPosition = LoadInt ("spearPosition", -1);
		spiderPosition = LoadInt ("spiderPosition", -1);
		spikePosition = LoadInt ("spikePosition", -1);
		starPosition = LoadInt ("starPosition", -1);
		swordPosition = LoadInt ("swordPosition", -1);
		torchPosition = LoadInt ("torchPosition", -1);
		turtleshellPosition = LoadInt ("turtleshellPosition", -1);
		waterbucketPosition = LoadInt ("waterbucketPosition", -1);
		wellropePosition = LoadInt ("wellropePosition", -1);
		wellropeotherendPosition = LoadInt ("wellropeotherendPosition", -1);
		wheelPosition = LoadInt ("wheelPosition", -1);
		woodhandPosition = LoadInt ("woodhandPosition", -1);
		// LoadBool gives false for a tag never saved, so on a new game no item counts as taken.
		arrowRemove = LoadBool ("arrowRemove");
		arrowbarrelRemove = LoadBool ("arrowbarrelRemove");
		arrows1Remove = LoadBool ("arrows1Remove");
		axeRemove = LoadBool ("axeRemove");
		boatoarRemove = LoadBool ("boatoarRemove");
		boneRemove = LoadBool ("boneRemove");
		bookRemove = LoadBool ("bookRemove");
		bottles1Remove = LoadBool ("bottles1Remove");
		bowandarrowRemove = LoadBool ("bowandarrowRemove");
		bowbarrelRemove = LoadBool ("bowbarrelRemove");
		bowflamearrowRemove = LoadBool ("bowflamearrowRemove");
		broomRemove = LoadBool ("broomRemove");
		bucketRemove = LoadBool ("bucketRemove");
		bucketdirtRemove = LoadBool ("bucketdirtRemove");
		bucketdirtfilledRemove = LoadBool ("bucketdirtfilledRemove");
		candleRemove = LoadBool ("candleRemove");
		cat3keyRemove = LoadBool ("cat3keyRemove");
		chainRemove = LoadBool ("chainRemove");
		clothRemove = LoadBool ("clothRemove");
		clothsheetRemove = LoadBool ("clothsheetRemove");
		coinRemove = LoadBool ("coinRemove");
		coinsRemove = LoadBool ("coinsRemove");
		crowbarRemove = LoadBool ("crowbarRemove");
		crowbarbarrelRemove = LoadBool ("crowbarbarrelRemove");
		crownRemove = LoadBool ("crownRemove");
		cutlassRemove = LoadBool ("cutlassRemove");
		emptybottleRemove = LoadBool ("emptybottleRemove");
		filledbottleRemove = LoadBool ("filledbottleRemove");
		fishnetRemove = LoadBool ("fishnetRemove");
		fruitRemove = LoadBool ("fruitRemove");
		gearRemove = LoadBool ("gearRemove");
		gemRemove = LoadBool ("gemRemove");
		glassShardRemove = LoadBool ("glassShardRemove");
		glovesRemove = LoadBool ("glovesRemove");
		gobletRemove = LoadBool ("gobletRemove");
		gobletsandRemove = LoadBool ("gobletsandRemove");
		grainsackRemove = LoadBool ("grainsackRemove");
		hammerRemove = LoadBool ("hammerRemove");
		hatchetRemove = LoadBool ("hatchetRemove");
		helmetRemove = LoadBool ("helmetRemove");
		hookRemove = LoadBool ("hookRemove");
		hornRemove = LoadBool ("hornRemove");
		keyRemove = LoadBool ("keyRemove");
		knifeRemove = LoadBool ("knifeRemove");
		ladderRemove = LoadBool ("ladderRemove");
		leverRemove = LoadBool ("leverRemove");
		maceRemove = LoadBool ("maceRemove");
		magglassRemove = LoadBool ("magglassRemove");
		maskRemove = LoadBool ("maskRemove");
		oldkeyRemove = LoadBool ("oldkeyRemove");
		pegRemove = LoadBool ("pegRemove");
		pickaxeRemove = LoadBool ("pickaxeRemove");
		pitchforkRemove = LoadBool ("pitchforkRemove");
		plankRemove = LoadBool ("plankRemove");
		ropeRemove = LoadBool ("ropeRemove");
		ropepipeRemove = LoadBool ("ropepipeRemove");
		sandbagRemove = LoadBool ("sandbagRemove");
		sawRemove = LoadBool ("sawRemove");
		shieldRemove = LoadBool ("shieldRemove");
		shovelRemove = LoadBool ("shovelRemove");
		skullRemove = LoadBool ("skullRemove");
		sledgehammerRemove = LoadBool ("sledgehammerRemove");
		spearRemove = LoadBool ("spearRemove");
		spiderRemove = LoadBool ("spiderRemove");
		spikeRemove = LoadBool ("spikeRemove");
		starRemove = LoadBool ("starRemove");
		swordRemove = LoadBool ("swordRemove");
		torchRemove = LoadBool ("torchRemove");
		turtleshellRemove = LoadBool ("turtleshellRemove");
		waterbucketRemove = LoadBool ("waterbucketRemove");
		wellropeRemove = LoadBool ("wellropeRemove");
		wellropeotherendRemove = LoadBool ("wellropeotherendRemove");
		wheelRemove = LoadBool ("wheelRemove");
		woodhandRemove = LoadBool ("woodhandRemove");
		// The numbered arrows and bottles pickups have only a taken flag, with no position, icon
		// or selection of their own.
		arrows2Remove = LoadBool ("arrows2Remove");
		arrows3Remove = LoadBool ("arrows3Remove");
		arrows4Remove = LoadBool ("arrows4Remove");
		bottles2Remove = LoadBool ("bottles2Remove");
		bottles3Remove = LoadBool ("bottles3Remove");
		bottles4Remove = LoadBool ("bottles4Remove");
		bottles5Remove = LoadBool ("bottles5Remove");
		bottles6Remove = LoadBool ("bottles6Remove");
		bottles7Remove = LoadBool ("bottles7Remove");
		bottles8Remove = LoadBool ("bottles8Remove");
	}

	/// <summary>
	/// Builds the ES2 path from the save file and the tag, as in catacombssave.sav?tag=axePosition.
	/// It returns the saved int, or newGame when that tag does not exist; on a new game
	/// LoadInt("axePosition", -1) gives -1.
	/// </summary>
	int LoadInt (string tag, int newGame)
	{
		return ES2.Exists ("catacombssave.sav?tag=" + tag) ? ES2.Load<int> ("catacombssave.sav?tag=" + tag) : newGame;
	}

	/// <summary>
	/// The &amp;&amp; skips Load when the tag does not exist, so Load is called only for a saved
	/// tag and a missing one gives false.
	/// </summary>
	bool LoadBool (string tag)
	{
		return ES2.Exists ("catacombssave.sav?tag=" + tag) && ES2.Load<bool> ("catacombssave.sav?tag=" + tag);
	}

	/// <summary>
	/// Redraws the bar from gameInventory. Removing an item shifts the ones after it, so every
	/// position is taken again from the list, and each icon shows at its slot or hides.
	/// </summary>
	public void InventoryCheck ()
	{
		// Each line stands alone, so the order does not matter. For gameInventory ["rope", "axe",
		// "key"] losing "axe", this pass moves the key from slot 2 (x = -150) to slot 1 (x = -260)
		// and hides the axe icon.
		arrowPosition = Slot ("arrow", arrowIcon);
		// Items passed with a null icon get a position but draw nothing on the bar.
		arrowbarrelPosition = Slot ("arrowbarrel", null);
		arrows1Position = Slot ("arrows1", arrows1Icon);
		axePosition = Slot ("axe", axeIcon);
		boatoarPosition = Slot ("boatoar", null);
		bonePosition = Slot ("bone", boneIcon);
		bookPosition = Slot ("book", bookIcon);
		bottles1Position = Slot ("bottles1", bottles1Icon);
		bowandarrowPosition = Slot ("bowandarrow", bowandarrowIcon);
		bowbarrelPosition = Slot ("bowbarrel", null);
		bowflamearrowPosition = Slot ("bowflamearrow", bowflamearrowIcon);
		broomPosition = Slot ("broom", broomIcon);
		bucketPosition = Slot ("bucket", bucketIcon);
		bucketdirtPosition = Slot ("bucketdirt", bucketdirtIcon);
		bucketdirtfilledPosition = Slot ("bucketdirtfilled", bucketdirtfilledIcon);
		candlePosition = Slot ("candle", candleIcon);
		cat3keyPosition = Slot ("cat3key", cat3keyIcon);
		chainPosition = Slot ("chain", chainIcon);
		clothPosition = Slot ("cloth", clothIcon);
		clothsheetPosition = Slot ("clothsheet", clothsheetIcon);
		coinPosition = Slot ("coin", coinIcon);
		coinsPosition = Slot ("coins", coinsIcon);
		crowbarPosition = Slot ("crowbar", crowbarIcon);
		crowbarbarrelPosition = Slot ("crowbarbarrel", crowbarbarrelIcon);
		crownPosition = Slot ("crown", crownIcon);
		cutlassPosition = Slot ("cutlass", null);
		emptybottlePosition = Slot ("emptybottle", emptybottleIcon);
		filledbottlePosition = Slot ("filledbottle", filledbottleIcon);
		fishnetPosition = Slot ("fishnet", null);
		fruitPosition = Slot ("fruit", fruitIcon);
		gearPosition = Slot ("gear", gearIcon);
		gemPosition = Slot ("gem", gemIcon);
		glassShardPosition = Slot ("glassShard", glassShardIcon);
		glovesPosition = Slot ("gloves", glovesIcon);
		gobletPosition = Slot ("goblet", gobletIcon);
		gobletsandPosition = Slot ("gobletsand", gobletsandIcon);
		grainsackPosition = Slot ("grainsack", grainsackIcon);
		hammerPosition = Slot ("hammer", hammerIcon);
		hatchetPosition = Slot ("hatchet", hatchetIcon);
		helmetPosition = Slot ("helmet", helmetIcon);
		hookPosition = Slot ("hook", hookIcon);
		hornPosition = Slot ("horn", null);
		keyPosition = Slot ("key", keyIcon);
		knifePosition = Slot ("knife", knifeIcon);
		ladderPosition = Slot ("ladder", ladderIcon);
		leverPosition = Slot ("lever", leverIcon);
		macePosition = Slot ("mace", maceIcon);
		magglassPosition = Slot ("magglass", magglassIcon);
		maskPosition = Slot ("mask", null);
		oldkeyPosition = Slot ("oldkey", oldkeyIcon);
		pegPosition = Slot ("peg", pegIcon);
		pickaxePosition = Slot ("pickaxe", pickaxeIcon);
		pitchforkPosition = Slot ("pitchfork", pitchforkIcon);
		plankPosition = Slot ("plank", plankIcon);
		ropePosition = Slot ("rope", ropeIcon);
		ropepipePosition = Slot ("ropepipe", ropepipeIcon);
		sandbagPosition = Slot ("sandbag", sandbagIcon);
		sawPosition = Slot ("saw", sawIcon);
		shieldPosition = Slot ("shield", shieldIcon);
		shovelPosition = Slot ("shovel", shovelIcon);
		skullPosition = Slot ("skull", skullIcon);
		sledgehammerPosition = Slot ("sledgehammer", sledgehammerIcon);
		spearPosition = Slot ("spear", spearIcon);
		spiderPosition = Slot ("spider", spiderIcon);
		spikePosition = Slot ("spike", spikeIcon);
		starPosition = Slot ("star", starIcon);
		swordPosition = Slot ("sword", swordIcon);
		torchPosition = Slot ("torch", torchIcon);
		turtleshellPosition = Slot ("turtleshell", turtleshellIcon);
		waterbucketPosition = Slot ("waterbucket", waterbucketIcon);
		wellropePosition = Slot ("wellrope", wellropeIcon);
		wellropeotherendPosition = Slot ("wellropeotherend", wellropeotherendIcon);
		wheelPosition = Slot ("wheel", wheelIcon);
		woodhandPosition = Slot ("woodhand", woodhandIcon);
	}

	/// <summary>
	/// Called by InventoryCheck for each item; returns the item's slot and places its icon.
	/// </summary>
	int Slot (string item, GameObject icon)
	{
		// IndexOf compares names exactly and returns the first match. A name held twice counts
		// only at its first slot, and a name not in the list gives -1.
		int position = gameInventory.IndexOf (item);
		if (icon != null) {
			// The icon is hidden whenever the item is not held, whatever position was stored
			// before.
			icon.SetActive (position >= 0);
			// Only x changes; y and z stay as the icon had them. For gameInventory ["rope", "axe"]
			// the axe is at slot 1 and x = -370 + 110 * 1 = -260. No upper bound is applied, so
			// slot 8 would sit at x = 510.
			if (position >= 0) {
				// Slot x is -370 + 110 * position, as the highlight's in the SelectCheck methods.
				icon.transform.localPosition = new Vector3 (-370 + 110 * position, icon.transform.localPosition.y, icon.transform.localPosition.z);
			}
		}
		// The returned index becomes the item's Position field, so -1 again means not held.
		return position;
	}

	/// <summary>Clears every selection; each Select script calls it before it selects its item.</summary>
	public void DeselectItems ()
	{
		// Only the flags are cleared here; the highlight and label stay until a SelectCheck runs
		// with its flag false.
		arrowSelected = false;
		arrowbarrelSelected = false;
		arrows1Selected = false;
		axeSelected = false;
		boneSelected = false;
		bookSelected = false;
		bottles1Selected = false;
		bowandarrowSelected = false;
		bowbarrelSelected = false;
		bowflamearrowSelected = false;
		broomSelected = false;
		bucketSelected = false;
		bucketdirtSelected = false;
		bucketdirtfilledSelected = false;
		candleSelected = false;
		cat3keySelected = false;
		chainSelected = false;
		clothSelected = false;
		clothsheetSelected = false;
		coinSelected = false;
		coinsSelected = false;
		crowbarSelected = false;
		crowbarbarrelSelected = false;
		crownSelected = false;
		emptybottleSelected = false;
		filledbottleSelected = false;
		fruitSelected = false;
		gearSelected = false;
		gemSelected = false;
		glassShardSelected = false;
		glovesSelected = false;
		gobletSelected = false;
		gobletsandSelected = false;
		grainsackSelected = false;
		hammerSelected = false;
		hatchetSelected = false;
		helmetSelected = false;
		hookSelected = false;
		keySelected = false;
		knifeSelected = false;
		ladderSelected = false;
		leverSelected = false;
		maceSelected = false;
		magglassSelected = false;
		oldkeySelected = false;
		pegSelected = false;
		pickaxeSelected = false;
		pitchforkSelected = false;
		plankSelected = false;
		ropeSelected = false;
		ropepipeSelected = false;
		sandbagSelected = false;
		sawSelected = false;
		shieldSelected = false;
		shovelSelected = false;
		skullSelected = false;
		sledgehammerSelected = false;
		spearSelected = false;
		spiderSelected = false;
		spikeSelected = false;
		starSelected = false;
		swordSelected = false;
		torchSelected = false;
		turtleshellSelected = false;
		waterbucketSelected = false;
		wellropeSelected = false;
		wellropeotherendSelected = false;
		wheelSelected = false;
		woodhandSelected = false;
	}

	/// <summary>
	/// Each of these methods hands SelectCheck its item's flag, its slot and the name shown in the
	/// label.
	/// </summary>
	public void ArrowSelectCheck ()
	{
		SelectCheck (arrowSelected, arrowPosition, "Arrow");
	}

	public void AxeSelectCheck ()
	{
		SelectCheck (axeSelected, axePosition, "Axe");
	}

	public void BoneSelectCheck ()
	{
		SelectCheck (boneSelected, bonePosition, "Bone");
	}

	public void BookSelectCheck ()
	{
		SelectCheck (bookSelected, bookPosition, "Book");
	}

	public void Bottles1SelectCheck ()
	{
		// The label is the fixed word Bottles; bottlesNumber is not shown.
		SelectCheck (bottles1Selected, bottles1Position, "Bottles");
	}

	public void BowandarrowSelectCheck ()
	{
		SelectCheck (bowandarrowSelected, bowandarrowPosition, "Bow and Arrow");
	}

	public void BowflamearrowSelectCheck ()
	{
		// bowflamearrow appears in the label as Flaming Arrow.
		SelectCheck (bowflamearrowSelected, bowflamearrowPosition, "Flaming Arrow");
	}

	public void BucketSelectCheck ()
	{
		SelectCheck (bucketSelected, bucketPosition, "Bucket");
	}

	public void BucketdirtSelectCheck ()
	{
		SelectCheck (bucketdirtSelected, bucketdirtPosition, "Bucket of Dirt");
	}

	public void BucketdirtfilledSelectCheck ()
	{
		SelectCheck (bucketdirtfilledSelected, bucketdirtfilledPosition, "Filled Bucket");
	}

	public void Cat3keySelectCheck ()
	{
		// Shares the label Key with KeySelectCheck, so the label alone does not tell the two keys
		// apart.
		SelectCheck (cat3keySelected, cat3keyPosition, "Key");
	}

	public void ChainSelectCheck ()
	{
		SelectCheck (chainSelected, chainPosition, "Chain");
	}

	public void ClothSelectCheck ()
	{
		SelectCheck (clothSelected, clothPosition, "Cloth");
	}

	public void ClothsheetSelectCheck ()
	{
		SelectCheck (clothsheetSelected, clothsheetPosition, "Cloth Sheet");
	}

	public void CoinSelectCheck ()
	{
		SelectCheck (coinSelected, coinPosition, "Coin");
	}

	public void CrowbarSelectCheck ()
	{
		SelectCheck (crowbarSelected, crowbarPosition, "Crowbar");
	}

	public void CrowbarbarrelSelectCheck ()
	{
		// Shows the same Crowbar label as CrowbarSelectCheck, with its own flag and slot.
		SelectCheck (crowbarbarrelSelected, crowbarbarrelPosition, "Crowbar");
	}

	public void EmptybottleSelectCheck ()
	{
		SelectCheck (emptybottleSelected, emptybottlePosition, "Empty Bottle");
	}

	public void FilledbottleSelectCheck ()
	{
		SelectCheck (filledbottleSelected, filledbottlePosition, "Filled Bottle");
	}

	public void FruitSelectCheck ()
	{
		SelectCheck (fruitSelected, fruitPosition, "Fruit");
	}

	public void GearSelectCheck ()
	{
		SelectCheck (gearSelected, gearPosition, "Gear");
	}

	public void GemSelectCheck ()
	{
		SelectCheck (gemSelected, gemPosition, "Gem");
	}

	public void GlassShardSelectCheck ()
	{
		SelectCheck (glassShardSelected, glassShardPosition, "Glass Shard");
	}

	public void GlovesSelectCheck ()
	{
		SelectCheck (glovesSelected, glovesPosition, "Gloves");
	}

	public void GrainsackSelectCheck ()
	{
		SelectCheck (grainsackSelected, grainsackPosition, "Grain Sack");
	}

	public void HammerSelectCheck ()
	{
		SelectCheck (hammerSelected, hammerPosition, "Hammer");
	}

	public void HatchetSelectCheck ()
	{
		SelectCheck (hatchetSelected, hatchetPosition, "Hatchet");
	}

	public void HelmetSelectCheck ()
	{
		SelectCheck (helmetSelected, helmetPosition, "Helmet");
	}

	public void HookSelectCheck ()
	{
		SelectCheck (hookSelected, hookPosition, "Hook");
	}

	public void KeySelectCheck ()
	{
		SelectCheck (keySelected, keyPosition, "Key");
	}

	public void KnifeSelectCheck ()
	{
		SelectCheck (knifeSelected, knifePosition, "Knife");
	}

	public void LadderSelectCheck ()
	{
		SelectCheck (ladderSelected, ladderPosition, "Ladder");
	}

	public void MaceSelectCheck ()
	{
		SelectCheck (maceSelected, macePosition, "Mace");
	}

	public void MagglassSelectCheck ()
	{
		SelectCheck (magglassSelected, magglassPosition, "Magnifying Glass");
	}

	public void OldkeySelectCheck ()
	{
		SelectCheck (oldkeySelected, oldkeyPosition, "Old Key");
	}

	public void PegSelectCheck ()
	{
		SelectCheck (pegSelected, pegPosition, "Peg");
	}

	public void PickaxeSelectCheck ()
	{
		SelectCheck (pickaxeSelected, pickaxePosition, "Pickaxe");
	}

	public void PitchforkSelectCheck ()
	{
		SelectCheck (pitchforkSelected, pitchforkPosition, "Pitchfork");
	}

	public void PlankSelectCheck ()
	{
		SelectCheck (plankSelected, plankPosition, "Plank");
	}

	public void RopeSelectCheck ()
	{
		SelectCheck (ropeSelected, ropePosition, "Rope");
	}

	public void RopepipeSelectCheck ()
	{
		// One of four methods showing the label Rope, with RopeSelectCheck, WellropeSelectCheck
		// and WellropeotherendSelectCheck.
		SelectCheck (ropepipeSelected, ropepipePosition, "Rope");
	}

	public void SawSelectCheck ()
	{
		SelectCheck (sawSelected, sawPosition, "Saw");
	}

	public void ShieldSelectCheck ()
	{
		SelectCheck (shieldSelected, shieldPosition, "Shield");
	}

	public void ShovelSelectCheck ()
	{
		SelectCheck (shovelSelected, shovelPosition, "Shovel");
	}

	public void SkullSelectCheck ()
	{
		SelectCheck (skullSelected, skullPosition, "Skull");
	}

	public void SledgehammerSelectCheck ()
	{
		SelectCheck (sledgehammerSelected, sledgehammerPosition, "Sledgehammer");
	}

	public void SpiderSelectCheck ()
	{
		SelectCheck (spiderSelected, spiderPosition, "Spider");
	}

	public void SpikeSelectCheck ()
	{
		SelectCheck (spikeSelected, spikePosition, "Spike");
	}

	public void StarSelectCheck ()
	{
		SelectCheck (starSelected, starPosition, "Star");
	}

	public void SwordSelectCheck ()
	{
		SelectCheck (swordSelected, swordPosition, "Sword");
	}

	public void TorchSelectCheck ()
	{
		SelectCheck (torchSelected, torchPosition, "Torch");
	}

	public void TurtleshellSelectCheck ()
	{
		SelectCheck (turtleshellSelected, turtleshellPosition, "Turtle Shell");
	}

	public void WaterbucketSelectCheck ()
	{
		// waterbucket shows as Bucket of Water, apart from Bucket, Bucket of Dirt and Filled
		// Bucket.
		SelectCheck (waterbucketSelected, waterbucketPosition, "Bucket of Water");
	}

	public void WellropeSelectCheck ()
	{
		SelectCheck (wellropeSelected, wellropePosition, "Rope");
	}

	public void WellropeotherendSelectCheck ()
	{
		SelectCheck (wellropeotherendSelected, wellropeotherendPosition, "Rope");
	}

	public void WheelSelectCheck ()
	{
		SelectCheck (wheelSelected, wheelPosition, "Wheel");
	}

	public void WoodhandSelectCheck ()
	{
		SelectCheck (woodhandSelected, woodhandPosition, "Wooden Hand");
	}

	/// <summary>
	/// The flow of Arrows1SelectCheck and its nine siblings: the select sound, then the label and
	/// the highlight at slots 0 to 7 (any other position moves nothing); or, unselected, the
	/// deselect sound and both hidden.
	/// </summary>
	void SelectCheck (bool selected, int position, string label)
	{
		// A selected item always plays the select sound, and the highlight moves only when the
		// slot is 0 to 7. Position 3 puts it at x = -370 + 110 * 3 = -40, under the icon that Slot
		// placed there.
		if (selected) {
			selectItemSound.Play ();
			// A selected item not in the bar (position -1) or past slot 7 plays the sound and
			// leaves the highlight and label as they were, still marking the earlier slot.
			if (position >= 0 && position <= 7) {
				itemLabel.text = label;
				itemLabelGameObject.SetActive (true);
				selectGameObject.SetActive (true);
				selectGameObject.transform.localPosition = new Vector3 (-370 + 110 * position, selectGameObject.transform.localPosition.y, selectGameObject.transform.localPosition.z);
			}
		} else {
			// Any unselected call hides both, whatever the position.
			deselectItemSound.Play ();
			selectGameObject.SetActive (false);
			itemLabelGameObject.SetActive (false);
		}
	}

	public void TitletoGame ()
	{
		// The four music methods name only the track to play; none of them starts titleMusic, and
		// each stops it.
		SwitchMusic (gamePlayMusic);
	}

	public void TitletoIntro ()
	{
		SwitchMusic (storyMusic);
	}

	public void IntrotoGame ()
	{
		// IntrotoGame does the same as TitletoGame, and GametoIntro the same as TitletoIntro.
		SwitchMusic (gamePlayMusic);
	}

	public void GametoIntro ()
	{
		SwitchMusic (storyMusic);
	}

	/// <summary>
	/// Plays the track unless it is playing already and stops the other two. While music is off
	/// every track stays at volume 0, as OptionsMusicOn leaves them.
	/// </summary>
	void SwitchMusic (AudioSource track)
	{
		// The volume is set before Play, so a track started now already plays at 0 while music is
		// off.
		SetMusicVolume ();
		// The array is built on each call from the three fields, and every track other than the
		// chosen one is stopped, whether or not it was playing.
		foreach (AudioSource music in new AudioSource[] { titleMusic, storyMusic, gamePlayMusic }) {
			if (music != track) {
				music.Stop ();
			}
		}
		// Skipping Play on a playing track keeps it from restarting, so IntrotoGame after
		// TitletoGame leaves the gameplay music running on.
		if (!track.isPlaying) {
			track.Play ();
		}
	}

	/// <summary>
	/// Called from Start and before every switch, reading musicOn each time, so a change of that
	/// flag applies at the next of these calls.
	/// </summary>
	void SetMusicVolume ()
	{
		// Music off is volume 0, not a stopped track, so a playing track keeps its place while
		// muted.
		float volume = Globals.instance.musicOn ? 1f : 0f;
		titleMusic.volume = volume;
		storyMusic.volume = volume;
		gamePlayMusic.volume = volume;
	}
}

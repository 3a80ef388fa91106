// The start's side of Unity: it makes the objects that live across scenes once, builds each scene
// from the scripts' names (no scene files exist), fills the scripts' public fields as the
// Inspector would, and turns typed commands into the clicks, presses and time that Unity delivers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using UnityEngine;

public static class Game
{
	/// <summary>The objects that live across scenes, in the order they wake and start.</summary>
	static readonly string[] kept =
	{
		"Globals", "Back", "Inventory", "PopupController", "FadeScreen", "MusicManager",
		"IntroUIController", "IntroArrow", "UIHint", "UIHintBG", "UIMap", "UIMapBG", "UIHome"
	};

	static readonly Dictionary<string, string[]> storyScenes = new Dictionary<string, string[]>
	{
		{ "title", new[] { "StartGame", "ContinueGame" } },
		{ "catcorridor", new[] { "onStartCorridor" } },
		{ "catstairs", new[] { "onStartStairs" } },
		{ "catupstairs", new[] { "onStartStairsUp" } },
		{ "cattomb", new[] { "onStartTomb", "endGoTitle" } },
		{ "catacombs1", new[] { "Ca1DoorExitNav", "IntroOnStart" } },
		{ "catacombs12", new[] { "onStartCat12" } }
	};

	/// <summary>Cat7 scripts that use Cat7_2BackController belong to the second part of room 7.</summary>
	static readonly string[] room7Part2 =
	{
		"Cat7_2BackController", "Cat7AnchorNav", "Cat7AnchorSymbolTrigger", "Cat7HouseSideCloseNav",
		"Cat7SideHouseNav", "Cat7AnchorTrigger", "Cat7BarrelChestNav", "Cat7HouseDoorNav",
		"Cat7PipeTrigger", "cat7AnchorSymolClose"
	};

	/// <summary>The title's menu scripts, besides StartGame and ContinueGame.</summary>
	const string titleMenu = "^(Options|HowtoPlay|MoreGames|Moregames)";

	/// <summary>Links that a scene holds and the name rules miss: script.field, then the object's
	/// name. An object that no script makes is made under that name.</summary>
	static readonly Dictionary<string, string> links = new Dictionary<string, string>
	{
		{ "Cat1Wood.woodGameObject", "woodGameObject" },
		{ "Cat1Wood.woodTrigger", "Cat1Wood" },
		{ "Cat1BackController.woodTrigger", "Cat1Wood" },
		{ "Cat1BackController.skeletonTrigger", "Cat1Skeleton" },
		{ "Cat1BackController.doorLeftPuzzleNav", "Cat1PuzzleCloseNav" },
		{ "Cat1BackController.doorLeftChestNav", "Cat1PuzzleChestNav" },
		{ "AddItemFruit.fruitGameObject", "AddItemFruit" },
		{ "Cat1PuzzleTop.fruitGameObject", "AddItemFruit" },
		{ "Cat1PuzzleMid.fruitGameObject", "AddItemFruit" },
		{ "Cat1PuzzleBot.fruitGameObject", "AddItemFruit" },
		{ "Cat2BackController.OreTrigger", "Cat2Ore" },
		{ "Cat3BackController.griffonsNav", "Cat3GriffonNav" },
		{ "Cat3BackController.griffonsTrigger", "Cat3GriffonTrigger" },
		{ "Cat7_2BackController.SideHouseCloseNav7", "Cat7HouseSideCloseNav" },
		{ "IntroArrow.arrowGameObject", "IntroArrow" },
		{ "IntroArrow.arrowBGGameObject", "IntroArrowBGGameObject" },
		{ "Cat16SewerNoteTrigger.paperSpriteObject", "Cat16NoteClose" },
		{ "Cat17Lever1Trigger.ExitNavGameObject", "Cat17DoorExitNav" },
		{ "Cat17Lever2Trigger.ExitNavGameObject", "Cat17DoorExitNav" },
		{ "Cat17Lever3Trigger.ExitNavGameObject", "Cat17DoorExitNav" },
		{ "HowtoPlay.hammericonGameObject", "HowtoPlayHammerIcon" },
		{ "HowtoPlayBack.hammericonGameObject", "HowtoPlayHammerIcon" }
	};

	/// <summary>Objects that a scene holds hidden until a script shows them.</summary>
	static readonly string[] hiddenAtLoad = { "Cat10PipeTrigger", "Cat16NoteClose", "Cat17DoorExitNav", "HowtoPlayHammerIcon", "TorchObject", "woodFire", "bannerFire" };

	static readonly Type[] scripts = typeof(Globals).Assembly.GetTypes()
		.Where(t => t.IsSubclassOf(typeof(MonoBehaviour)) && !t.IsAbstract).OrderBy(t => t.Name, StringComparer.Ordinal).ToArray();

	static bool building;

	/// <summary>A new run: the kept objects, then the named scene, then their Start.</summary>
	public static void Start(string scene)
	{
		Engine.Reset();
		Engine.sceneBuilder = Build;
		Engine.Build(() =>
		{
			MakeKept();
			Engine.sceneName = scene;
			Engine.Print("scene " + scene + " loaded");
			Build(scene);
		});
		Engine.Frame(0f);
	}

	/// <summary>Runs one typed command; false once the player quits.</summary>
	public static bool Command(string line)
	{
		string[] words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
		string verb = words.Length > 0 ? words[0] : "";
		string argument = words.Length > 1 ? words[1].Trim() : "";
		switch (verb)
		{
			case "click":
				Send(argument, "OnMouseDown");
				break;
			case "press":
				Send(argument, "OnPress", true, false);
				break;
			case "wait":
				if (float.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
				{
					Engine.Run(seconds);
				}
				else
				{
					Engine.Print("wait takes a number of seconds");
				}
				break;
			case "quit":
				return false;
			case "":
				break;
			default:
				Engine.Print("commands: click NAME, press NAME, wait SECONDS, quit");
				break;
		}
		return true;
	}

	/// <summary>Delivers Unity's message to the active object so named, then runs one frame.</summary>
	static void Send(string name, string message, params bool[] states)
	{
		GameObject target = Engine.Find(name);
		if (target == null)
		{
			Engine.Print(name + " is not here");
			return;
		}
		if (!target.activeSelf)
		{
			Engine.Print(name + " is hidden");
			return;
		}
		bool received = false;
		foreach (bool state in states.DefaultIfEmpty())
		{
			foreach (MonoBehaviour behaviour in target.GetComponents<MonoBehaviour>().Where(b => b.enabled))
			{
				received |= states.Length == 0 ? behaviour.Call(message) : behaviour.Call(message, state);
			}
		}
		if (!received)
		{
			Engine.Print(name + " does not answer " + message);
		}
		Engine.Frame(0f);
	}

	static void MakeKept()
	{
		building = true;
		List<Component> made = kept.Select(name => Make(Type(name))).ToList();
		Inventory inventory = (Inventory)made[2];
		foreach (Type select in scripts.Where(t => t.Name.StartsWith("Select", StringComparison.Ordinal)))
		{
			// The bar starts empty: Inventory shows the icons of the items held.
			GameObject icon = Make(select).gameObject;
			icon.SetActive(false);
			FieldInfo field = typeof(Inventory).GetField(char.ToLowerInvariant(select.Name[6]) + select.Name.Substring(7) + "Icon");
			field.SetValue(inventory, icon);
		}
		AudioSource[] music = Engine.Find("MusicManager").GetComponents<AudioSource>();
		inventory.gamePlayMusic = music[0];
		inventory.titleMusic = music[1];
		inventory.storyMusic = music[2];
		FillAll();
		foreach (GameObject gameObject in Engine.objects)
		{
			UnityEngine.Object.DontDestroyOnLoad(gameObject);
		}
		building = false;
	}

	static void Build(string scene)
	{
		Type[] types = Scripts(scene).ToArray();
		if (types.Length == 0)
		{
			Engine.Print("no scene is named " + scene);
		}
		foreach (Type type in types)
		{
			Make(type);
		}
		FillAll();
		foreach (string name in hiddenAtLoad)
		{
			Engine.Find(name)?.SetActive(false);
		}
	}

	/// <summary>The scripts of a scene, found by their names.</summary>
	static IEnumerable<Type> Scripts(string scene)
	{
		Match room = Regex.Match(scene, @"^catacombs(\d+)(_2)?$");
		foreach (Type type in scripts)
		{
			string name = type.Name;
			if (kept.Contains(name) || name.StartsWith("Select", StringComparison.Ordinal))
			{
				continue;
			}
			if (storyScenes.TryGetValue(scene, out string[] own) && own.Contains(name))
			{
				yield return type;
			}
			else if (scene == "title" && Regex.IsMatch(name, titleMenu))
			{
				yield return type;
			}
			else if (room.Success && (name.StartsWith("AddItem", StringComparison.Ordinal) || InRoom(name, room)))
			{
				yield return type;
			}
			else if (scene == "test" && !Claimed(name))
			{
				yield return type;
			}
		}
	}

	static bool InRoom(string name, Match room)
	{
		string number = room.Groups[1].Value;
		if (!Regex.IsMatch(name, "^[Cc]at" + number + @"(?!\d)"))
		{
			return false;
		}
		return number != "7" || room7Part2.Contains(name) == room.Groups[2].Success;
	}

	/// <summary>Scripts that no scene holds go into the scene "test", with the author's tests.</summary>
	static bool Claimed(string name)
	{
		return storyScenes.Values.Any(names => names.Contains(name)) || Regex.IsMatch(name, titleMenu) || Regex.IsMatch(name, @"^(AddItem|[Cc]at\d)");
	}

	static Type Type(string name)
	{
		return scripts.First(t => t.Name == name);
	}

	/// <summary>An object named after its script, carrying what the scripts fetch from objects.</summary>
	static Component Make(Type script)
	{
		GameObject gameObject = MakeObject(script.Name);
		foreach (RequireComponent required in script.GetCustomAttributes<RequireComponent>())
		{
			gameObject.AddComponent(required.type);
		}
		return gameObject.AddComponent(script);
	}

	static GameObject MakeObject(string name)
	{
		GameObject gameObject = new GameObject(name);
		foreach (Type part in new[] { typeof(AudioSource), typeof(AudioSource), typeof(AudioSource), typeof(Animator), typeof(UILabel), typeof(UISprite), typeof(TypewriterEffect), typeof(TweenAlpha), typeof(ParticleSystem), typeof(ScrollingUVs) })
		{
			gameObject.AddComponent(part);
		}
		return gameObject;
	}

	/// <summary>Fills each empty public field that names an object or one of its components.</summary>
	static void FillAll()
	{
		foreach (MonoBehaviour script in Engine.objects.ToList().SelectMany(o => o.GetComponents<MonoBehaviour>()).Where(b => b.GetType().Assembly == typeof(Globals).Assembly))
		{
			foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				bool isObject = field.FieldType == typeof(GameObject);
				if (!(isObject || field.FieldType.IsSubclassOf(typeof(Component))) || field.GetValue(script) is UnityEngine.Object value && value != null)
				{
					continue;
				}
				GameObject target = links.TryGetValue(script.GetType().Name + "." + field.Name, out string link) ? Engine.Find(link) ?? MakeObject(link) : Named(field.Name, isObject);
				field.SetValue(script, isObject ? target : Part(target, field.FieldType));
			}
		}
	}

	static Component Part(GameObject gameObject, Type type)
	{
		return gameObject.GetComponents<Component>().FirstOrDefault(c => type.IsInstanceOfType(c)) ?? gameObject.AddComponent(type);
	}

	/// <summary>
	/// The object that a field names: an object of the scene named like the field, without its
	/// trailing number and "GameObject" or "Object", with or without the room's prefix ("Cat2"
	/// for Cat2BackController.DoorNav); a kept object of exactly that name; else a new object
	/// named after the field.
	/// </summary>
	static GameObject Named(string field, bool isObject)
	{
		List<GameObject> scene = Engine.objects.Where(o => building || !o.kept).ToList();
		string prefix = Regex.Match(Engine.sceneName, @"\d+").Value;
		string trimmed = field.TrimEnd("0123456789".ToCharArray());
		IEnumerable<string> names = new[] { field, trimmed }
			.SelectMany(n => new[] { n, Strip(n, "GameObject"), Strip(n, "Object") })
			.Concat(isObject ? new string[0] : new[] { field + "GameObject", field + "Object" })
			.SelectMany(n => prefix == "" ? new[] { n } : new[] { n, "Cat" + prefix + n, "Ca" + prefix + n });
		foreach (string name in names)
		{
			GameObject found = scene.FirstOrDefault(o => string.Equals(o.name, name, StringComparison.OrdinalIgnoreCase));
			if (found != null)
			{
				return found;
			}
		}
		return Engine.Find(field) ?? MakeObject(field);
	}

	static string Strip(string name, string suffix)
	{
		return name.EndsWith(suffix, StringComparison.OrdinalIgnoreCase) && name.Length > suffix.Length ? name.Substring(0, name.Length - suffix.Length) : name;
	}
}

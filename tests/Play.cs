using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the game as the start does, on a save folder of its own.</summary>
public abstract class Play : IDisposable
{
	protected readonly List<string> lines = new List<string>();
	readonly string folder = Path.Combine(Path.GetTempPath(), "save-" + Guid.NewGuid().ToString("N"));

	protected Play()
	{
		ES2.folder = folder;
		Engine.log = lines.Add;
	}

	/// <summary>A new run of the program at that scene, then the typed commands.</summary>
	protected void Run(string scene, params string[] commands)
	{
		Game.Start(scene);
		Do(commands);
	}

	protected void Do(params string[] commands)
	{
		foreach (string command in commands)
		{
			Game.Command(command);
		}
	}

	/// <summary>Steps a story on by that many lines, each once it is typed.</summary>
	protected void Step(int times)
	{
		for (int i = 0; i < times; i++)
		{
			Do("wait 6", "press IntroArrow");
		}
	}

	protected static bool Saved<T>(string tag, T value)
	{
		string path = "catacombssave.sav?tag=" + tag;
		return ES2.Exists(path) && EqualityComparer<T>.Default.Equals(ES2.Load<T>(path), value);
	}

	protected static bool Shown(string name)
	{
		GameObject gameObject = Engine.Find(name);
		return gameObject != null && gameObject.activeSelf;
	}

	public void Dispose()
	{
		if (Directory.Exists(folder))
		{
			Directory.Delete(folder, true);
		}
	}
}

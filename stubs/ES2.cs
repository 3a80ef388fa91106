// Stand-in for Easy Save 2, the save library: Save, Load and Exists on "file?tag=name" paths,
// each file a JSON object of tags in the folder that ES2.folder names (the GAME_SAVE_DIR
// setting, else "save" in the working folder).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;
using UnityEngine;

/// <summary>
/// Saves and loads values as JSON tags in one file per name under folder, splitting each identifier
/// at "?tag=".
/// </summary>
public static class ES2
{
	public static string folder = Environment.GetEnvironmentVariable("GAME_SAVE_DIR") ?? "save";

	public static void Save<T>(T value, string identifier)
	{
		Write(identifier, JsonSerializer.SerializeToNode(value), value is bool ? value.ToString().ToLowerInvariant() : value);
	}

	public static void Save<T>(List<T> value, string identifier)
	{
		Write(identifier, JsonSerializer.SerializeToNode(value), "[" + string.Join(", ", value) + "]");
	}

	public static T Load<T>(string identifier)
	{
		return Tag(identifier).Deserialize<T>();
	}

	public static List<T> LoadList<T>(string identifier)
	{
		return Tag(identifier).Deserialize<List<T>>();
	}

	public static bool Exists(string identifier)
	{
		(string file, string tag) = Split(identifier);
		return Read(file).ContainsKey(tag);
	}

	static JsonNode Tag(string identifier)
	{
		(string file, string tag) = Split(identifier);
		JsonObject tags = Read(file);
		if (!tags.ContainsKey(tag))
		{
			throw new InvalidOperationException("No data exists with the tag " + tag + " in " + file);
		}
		return tags[tag];
	}

	static void Write(string identifier, JsonNode node, object shown)
	{
		(string file, string tag) = Split(identifier);
		JsonObject tags = Read(file);
		tags[tag] = node;
		Directory.CreateDirectory(folder);
		File.WriteAllText(Path.Combine(folder, file), tags.ToJsonString(new JsonSerializerOptions { WriteIndented = true }));
		// Each save also prints the tag and value here, which Easy Save does not do.
		Engine.Print("saved " + tag + " = " + shown);
	}

	static JsonObject Read(string file)
	{
		string path = Path.Combine(folder, file);
		return File.Exists(path) ? JsonNode.Parse(File.ReadAllText(path)).AsObject() : new JsonObject();
	}

	static (string, string) Split(string identifier)
	{
		int query = identifier.IndexOf("?tag=", StringComparison.Ordinal);
		return query < 0 ? (identifier, "") : (identifier.Substring(0, query), identifier.Substring(query + 5));
	}
}

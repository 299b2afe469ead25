using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test is a fresh start of the start program on a PlayerPrefs file of its own, driven with
/// the start program's commands.
/// </summary>
public abstract class Session
{
	protected Session()
	{
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt"));
		// The statics a fresh process starts with, where a scene's start does not set them.
		Time.timeScale = 1;
		NewBombTrigger.bomb_Counter = 0;
		NewRescueHostage.hostage_counter = 0;
		bombsInsantiate.SpawnCount = HostageInsantiate.SpawnCount = InsantiateAiZombies.SpawnCount = 0;
		Game.Start();
	}

	/// <summary>Runs the commands; a command that the start program can't apply fails the test.</summary>
	protected static string Run(params string[] commands)
	{
		string all = "";
		foreach (string command in commands)
		{
			string output = Game.Run(command);
			Assert.DoesNotContain("can't:", output);
			all += output;
		}
		return all;
	}

	protected static GameObject Obj(string name) { return Game.Find(name); }
	protected static string Text(string name) { return Obj(name).GetComponent<Text>().text; }
	protected static bool Shown(string name) { return Obj(name).activeInHierarchy; }

	protected static void Prefs(string key, int value)
	{
		PlayerPrefs.SetInt(key, value);
		PlayerPrefs.Save();
	}

	/// <summary>The live clones of a prefab, by name.</summary>
	protected static List<string> Clones(string prefab)
	{
		List<string> names = new List<string>();
		foreach (GameObject g in Engine.Objects)
			if (g.name.StartsWith(prefab + "(Clone)") && g.activeInHierarchy) names.Add(g.name);
		return names;
	}

	/// <summary>From the selection scene: a mission type, a level, the help closed, and the spawners done.</summary>
	protected static void Play(string types, string type, string screen, string level = "L1")
	{
		Run("load selection", "click " + types + " " + type, "click " + screen + " " + level, "click HelpTutorial Exit_btn", "wait 0.8");
	}
}

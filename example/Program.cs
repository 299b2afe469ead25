// The start program: registers the build's scenes, starts at build index 0, runs frames and reads
// one command a line from standard input (see Game.Help).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Game
{
	/// <summary>
	/// Execute matches each command on its word and its word count, so a command with the wrong
	/// count ends in the error that prints this list.
	/// </summary>
	public const string Help = "commands: show | click OBJECT METHOD | toggle OBJECT on|off | key KEY | wait SECONDS | hit OBJECT AMOUNT | touch OBJECT OTHER | weapon NAME | gui LABEL | prefs | load SCENE | quit";
	const float FrameTime = 0.02f;
	/// <summary>
	/// Set by the quit command or, through Quit, by Application.quitting; Main checks it before
	/// reading each line.
	/// </summary>
	static bool quit;

	public static void Main()
	{
		Console.WriteLine(Start());
		Console.WriteLine(Help);
		string line;
		while (!quit && (line = Console.ReadLine()) != null)
			Console.Write(Run(line));
	}

	/// <summary>Loads build index 0 and runs its first frames.</summary>
	public static string Start()
	{
		Scenes.Register();
		// Removing before adding keeps a single subscription when Start runs again.
		Application.quitting -= Quit;
		Application.quitting += Quit;
		quit = false;
		return Capture(() => { Engine.Load(0); Step(); });
	}

	static void Quit() { quit = true; }
	public static bool Quitted { get { return quit; } }

	/// <summary>Runs one command and returns what it and the game printed.</summary>
	public static string Run(string line)
	{
		return Capture(() =>
		{
			// A TargetInvocationException from Call's Invoke is unwrapped so that the invoked
			// method's own message shows; the "can't:" line lands in the captured output.
			try { Execute(line.Trim()); }
			catch (Exception e) { Console.WriteLine("can't: " + (e is TargetInvocationException ? e.InnerException : e).Message); }
		});
	}

	static string Capture(Action action)
	{
		// Restoring in finally leaves Console.Out as it was even when the action throws.
		TextWriter old = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try { action(); }
		finally { Console.SetOut(old); }
		return output.ToString();
	}

	static void Execute(string line)
	{
		string[] w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		// Empty entries are dropped, so "hit  Enemy 25" still gives the key "hit/3".
		switch (w[0] + "/" + w.Length)
		{
			// These cases return before Step: show, prefs and quit run no frame, and wait runs
			// only its own.
			case "show/1": Show(); return;
			case "prefs/1": Console.Write(File.Exists(PlayerPrefs.Path) ? File.ReadAllText(PlayerPrefs.Path) : ""); return;
			case "quit/1": quit = true; return;
			case "wait/2": Wait(float.Parse(w[1], CultureInfo.InvariantCulture)); return;
			case "click/3": Call(Find(w[1]), w[2]); break;
			case "toggle/3": Find(w[1]).GetComponent<Toggle>().isOn = w[2] == "on"; break;
			case "key/2": Engine.Press((KeyCode)Enum.Parse(typeof(KeyCode), w[1], true)); break;
			case "hit/3": Call(Find(w[1]), "ApplyDamage", float.Parse(w[2], CultureInfo.InvariantCulture)); break;
			case "touch/3":
				if (!Engine.Touch(Find(w[1]), Find(w[2]))) throw new ArgumentException(w[2] + " has no collider");
				break;
			case "weapon/2": Weapon(w[1]); break;
			// A whole number is taken as a build index; anything else goes to Engine.IndexOf as a
			// name.
			case "load/2": Engine.Request(int.TryParse(w[1], out int index) ? index : Engine.IndexOf(line.Substring(5))); break;
			default:
				// The label is the rest of the line after "gui ", so it may hold spaces.
				if (w[0] != "gui" || w.Length < 2) throw new ArgumentException(Help);
				string label = line.Substring(4);
				if (!new List<string>(Engine.GuiButtons).Contains(label)) throw new ArgumentException("no button " + label + " on screen");
				Engine.ClickGUI(label);
				break;
		}
		// Each case that breaks out of the switch runs one Step, so its effect shows in the
		// captured output.
		Step();
	}

	/// <summary>One frame; after a scene switch a second one, so that the new scene has started.</summary>
	static void Step()
	{
		if (Engine.Frame(FrameTime)) Engine.Frame(FrameTime);
	}

	static void Wait(float seconds)
	{
		// A wait of 0.25 s runs frames of 0.1, 0.1 and 0.05; the 0.0001 margin keeps float
		// rounding in t from adding a near-empty frame, and 0 or less runs none.
		for (float t = 0; t < seconds - 0.0001f; t += 0.1f)
			Engine.Frame(Math.Min(0.1f, seconds - t));
	}

	/// <summary>The scene's object of that name, the active one first.</summary>
	public static GameObject Find(string name)
	{
		// The scan of Engine.Objects lets the name match objects that GameObject.Find did not
		// return.
		GameObject found = GameObject.Find(name);
		if (found != null) return found;
		foreach (GameObject g in Engine.Objects)
			if (g.name == name) return g;
		throw new ArgumentException("no object " + name);
	}

	/// <summary>The weapon kit's part: the named weapon under Player goes in the hand, the one held before away.</summary>
	static void Weapon(string name)
	{
		// Weapons are Player's direct children with a WeaponBehavior, matched by object name.
		Transform player = Find("Player").transform;
		List<GameObject> weapons = new List<GameObject>();
		foreach (GameObject g in Engine.Objects)
			if (g.transform.parent == player && g.GetComponent<WeaponBehavior>() != null) weapons.Add(g);
		// The name is checked before any change, so an unknown name leaves the held weapon in
		// hand.
		if (!weapons.Exists(g => g.name == name)) throw new ArgumentException("no weapon " + name);
		foreach (GameObject g in weapons) g.SetActive(g.name == name);
	}

	static void Call(GameObject g, string method, params object[] args)
	{
		// The first component, in GetComponents order, with a public instance method of that name
		// and as many parameters is invoked; argument types are not compared.
		foreach (Component c in g.GetComponents<Component>())
		{
			MethodInfo m = c.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.Instance);
			if (m != null && m.GetParameters().Length == args.Length)
			{
				m.Invoke(c, args);
				return;
			}
		}
		throw new ArgumentException(g.name + " has no " + method);
	}

	static void Show()
	{
		Console.WriteLine("scene " + Engine.sceneIndex + " " + Engine.sceneName + ", time scale " + Time.timeScale);
		foreach (GameObject g in Engine.Objects)
		{
			if (!g.activeInHierarchy) continue;
			string line = "  " + g.name;
			if (g.transform.position.x != 0 || g.transform.position.y != 0 || g.transform.position.z != 0) line += " at " + g.transform.position;
			Text text = g.GetComponent<Text>();
			if (text != null) line += " \"" + text.text + "\"";
			Image image = g.GetComponent<Image>();
			// At most two decimals are shown: a fill of 0.333 shows as 0.33, and 1 as 1.
			if (image != null) line += " image " + (image.enabled ? "" : "hidden ") + (image.sprite == null ? "" : image.sprite.name + " ") + "fill " + image.fillAmount.ToString("0.##", CultureInfo.InvariantCulture);
			Toggle toggle = g.GetComponent<Toggle>();
			if (toggle != null) line += toggle.isOn ? " [on]" : " [off]";
			Animator animator = g.GetComponent<Animator>();
			if (animator != null && animator.trigger != null) line += " animation " + animator.trigger;
			AudioSource audio = g.GetComponent<AudioSource>();
			if (audio != null && audio.isPlaying) line += " playing";
			Console.WriteLine(line);
		}
		foreach (string label in Engine.GuiButtons) Console.WriteLine("  [" + label + "]");
	}
}

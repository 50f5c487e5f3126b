// The console host: it does Unity's part for the game's scripts. It registers the build's scenes
// (Scenes.cs), steps the stand-in's player loop at 0.02 s a frame and reads host events from
// standard input, one a line; the README lists them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;

public static partial class Host
{
	/// <summary>
	/// Seconds of game time per step of the player loop; a wait of 1 second runs 50 steps.
	/// </summary>
	public const float Frame = 0.02f;
	// Each on-screen button of the loaded scene, with what its onClick calls.
	static readonly Dictionary<GameObject, Action> buttons = new Dictionary<GameObject, Action>();

	// An optional argument names the scene to start in, as the editor plays the open scene.
	public static void Main(string[] args)
	{
		// From here on, every Console write passes through the collapsing writer, including what
		// Debug.Log prints, so runs of equal lines shrink to one line and a count.
		var output = new CollapsingWriter(Console.Out);
		Console.SetOut(output);
		Register();
		// Both loads only set the pending level, so a scene named on the command line replaces
		// scene 0 before the first step loads anything.
		Application.LoadLevel(0);
		// If naming the scene throws, Report prints the error and scene 0 stays pending.
		if (args.Length > 0) Report(() => Application.LoadLevel(args[0]));
		Report(() => PlayerLoop.Step(Frame));
		// Ends on a quit request or at the end of input; the writer is flushed after each line, so
		// a repeat count never spans the output of two commands.
		for (string line; !Application.quitRequested && (line = Console.ReadLine()) != null; output.Flush())
		{
			// With piped input, each command is echoed so the transcript shows what caused the
			// lines after it.
			if (Console.IsInputRedirected) Console.WriteLine("> " + line);
			Do(line);
		}
		output.Flush();
	}

	// Runs one host event, then prints what it showed or hid, or the scene that loaded.
	public static void Do(string line)
	{
		// Blank or all-space lines give no words and run nothing, not even a frame.
		var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length > 0) Report(() => Run(words));
	}

	/// <summary>
	/// The first object with that name, shown or hidden; GameObject.Find, by contrast, skips hidden
	/// ones.
	/// </summary>
	public static GameObject Get(string name) =>
		PlayerLoop.Objects.FirstOrDefault(o => o.name == name) ?? throw new ArgumentException("no object named " + name);

	static void Report(Action command)
	{
		int loads = PlayerLoop.loads;
		// Snapshots each object's active state so the command's effect can be compared afterwards.
		var before = PlayerLoop.Objects.ToDictionary(o => o, o => o.activeInHierarchy);
		try
		{
			// An exception ends the command but not the run: it prints as an error, and changes
			// made before it are still reported.
			command();
		}
		catch (Exception e)
		{
			Console.WriteLine("error: " + e.Message);
		}
		// After a scene load, only its name is printed, with no shown or hidden lists.
		if (PlayerLoop.loads != loads)
		{
			Console.WriteLine("loaded " + PlayerLoop.scenes[Application.loadedLevel].name);
			return;
		}
		// Only objects that existed before the command are compared, so one made during it is
		// never listed as shown.
		var shown = before.Where(o => !o.Value && o.Key.activeInHierarchy).Select(o => o.Key.name).ToList();
		var hidden = before.Where(o => o.Value && !o.Key.activeInHierarchy).Select(o => o.Key.name).ToList();
		if (shown.Count > 0) Console.WriteLine("shown: " + string.Join(", ", shown));
		if (hidden.Count > 0) Console.WriteLine("hidden: " + string.Join(", ", hidden));
	}

	static void Run(string[] words)
	{
		// The message names the command: tap alone gives "tap needs a name", set Player gives "set
		// needs more words".
		string Arg(int i) => i < words.Length ? words[i] : throw new ArgumentException(words[0] + " needs " + (words.Length == 1 ? "a name" : "more words"));
		switch (words[0])
		{
			case "tap":
				var button = Get(Arg(1));
				// The object must have been registered by Button and be shown through all its
				// parents; a button inside a hidden panel counts as not shown.
				if (!buttons.TryGetValue(button, out var click)) throw new ArgumentException(button.name + " is not a button");
				if (!button.activeInHierarchy) throw new ArgumentException(button.name + " is not shown");
				click();
				break;
			case "down": Part<IPointerDownHandler>(Arg(1), "a hold button").OnPointerDown(new PointerEventData()); break;
			case "up": Part<IPointerUpHandler>(Arg(1), "a hold button").OnPointerUp(new PointerEventData()); break;
			case "enter": Touch(Arg(1), "OnTriggerEnter", o => o.GetComponent<Collider>()); break;
			case "exit": Touch(Arg(1), "OnTriggerExit", o => o.GetComponent<Collider>()); break;
			case "hit": Touch(Arg(1), "OnCollisionEnter", o => new Collision { gameObject = o }); break;
			// Case is ignored, so key escape presses Escape; only Escape, Tab and F6 parse.
			case "key": Input.down.Add(Enum.Parse<KeyCode>(Arg(1), true)); break;
			case "wait":
				// Rounded to whole steps, and zero or negative waits run none; it returns without
				// the one extra step that acting commands get.
				for (var frames = Math.Round(double.Parse(Arg(1), CultureInfo.InvariantCulture) / Frame); frames > 0; frames--) PlayerLoop.Step(Frame);
				return;
			// set, show, list and status only read or write state and return without stepping a
			// frame.
			case "set": Set(Get(Arg(1)), Arg(2), Arg(3)); return;
			case "show": Show(Get(Arg(1))); return;
			case "list":
				foreach (var o in PlayerLoop.Objects) Console.WriteLine("  " + o.name + (o.activeInHierarchy ? "" : " (hidden)") + (buttons.ContainsKey(o) ? " [button]" : ""));
				return;
			case "status":
				Console.WriteLine("scene " + PlayerLoop.scenes[Application.loadedLevel].name + ", timeScale " + Text(Time.timeScale) + ", audio " + (AudioListener.pause ? "paused" : "on"));
				Console.WriteLine("PlayerPrefs: " + (PlayerPrefs.values.Count == 0 ? "none" : string.Join(", ", PlayerPrefs.values.Select(p => p.Key + "=" + p.Value))));
				Console.WriteLine("GUI drew: " + (GUI.drawn.Count == 0 ? "nothing" : string.Join("; ", GUI.drawn.Select(d => Text(d.image) + " at " + d.position))));
				return;
			default:
				throw new ArgumentException("unknown command " + words[0] + " (tap, down, up, enter, exit, hit, key, wait, set, show, list, status)");
		}
		// Acting commands fall through to one frame, so the loop runs once before Report compares
		// states.
		PlayerLoop.Step(Frame);
	}

	static T Part<T>(string name, string what) where T : class =>
		Get(name).GetComponent<T>() ?? throw new ArgumentException(name + " is not " + what);

	// The helicopter and NAME each get the message with the other's collider or collision, as in Unity.
	static void Touch(string name, string message, Func<GameObject, object> with)
	{
		// NAME must carry a Collider and be shown; if the Player is hidden, its message is dropped
		// silently, as SendMessage skips hidden objects.
		var other = Part<Collider>(name, "a collider").gameObject;
		var player = Get("Player");
		if (!other.activeInHierarchy) throw new ArgumentException(name + " is not shown");
		// The named object gets its message first; enter and exit pass each side the other's first
		// Collider, hit a new Collision naming the other side.
		other.SendMessage(message, with(player));
		player.SendMessage(message, with(other));
	}

	// As the Inspector does in play mode: a number, true/false, or an object's name.
	static void Set(GameObject o, string field, string value)
	{
		foreach (var part in o.GetComponents<Component>())
		{
			// The first component in the order added that has a public field of that name takes
			// the value, static fields included.
			var info = part.GetType().GetField(field, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
			if (info == null) continue;
			var type = info.FieldType;
			// A GameObject field takes the named object, a component field that object's first
			// component of the field's type, anything else an invariant-culture conversion: set
			// Engine EngineForce 2.5 stores 2.5.
			info.SetValue(part, type == typeof(GameObject) ? Get(value)
				: typeof(Component).IsAssignableFrom(type) ? Get(value).GetComponents<Component>().FirstOrDefault(type.IsInstanceOfType) ?? throw new ArgumentException(value + " has no " + type.Name)
				: Convert.ChangeType(value, type, CultureInfo.InvariantCulture));
			Console.WriteLine(o.name + " " + part.GetType().Name + "." + field + " = " + Text(info.GetValue(part)));
			return;
		}
		throw new ArgumentException(o.name + " has no field " + field);
	}

	static void Show(GameObject o)
	{
		Console.WriteLine(o.name + ": " + (o.activeInHierarchy ? "shown" : "hidden") + ", tag " + o.tag + (buttons.ContainsKey(o) ? ", button" : ""));
		foreach (var part in o.GetComponents<Component>())
		{
			var type = part.GetType();
			var fields = type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).Select(f => f.Name + " " + Text(f.GetValue(part)));
			// Fields include inherited ones such as enabled; properties are limited to those the
			// component's own class declares, so name, gameObject and transform are not repeated.
			var properties = type.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Select(p => p.Name + " " + Text(p.GetValue(part)));
			Console.WriteLine("  " + type.Name + ": " + string.Join(", ", fields.Concat(properties)));
		}
	}

	/// <summary>
	/// Objects print by name, a component by its object's name, arrays item by item, strings
	/// quoted, null as none.
	/// </summary>
	static string Text(object value) => value switch
	{
		null => "none",
		GameObject g => g.name,
		Component c => c.name,
		Array a => "[" + string.Join(", ", a.Cast<object>().Select(Text)) + "]",
		string s => "\"" + s + "\"",
		_ => Convert.ToString(value, CultureInfo.InvariantCulture),
	};

	// Collapses consecutive repeats of one line into that line and a count.
	class CollapsingWriter : TextWriter
	{
		readonly TextWriter output;
		/// <summary>
		/// The latest line written, and how many equal lines have followed it unprinted.
		/// </summary>
		string last;
		int repeats;
		public CollapsingWriter(TextWriter output) { this.output = output; }
		public override Encoding Encoding => output.Encoding;
		/// <summary>
		/// Write(string) and the other writes reach the console character by character through
		/// here, so they never take part in collapsing.
		/// </summary>
		public override void Write(char value) => output.Write(value);
		public override void WriteLine(string line)
		{
			// Three equal lines in a row print once, then "  (2 more times)" when a different line
			// or a flush comes.
			if (line == last) { repeats++; return; }
			Flush();
			output.WriteLine(last = line);
		}
		public override void Flush()
		{
			if (repeats > 0) output.WriteLine("  (" + repeats + " more times)");
			repeats = 0;
			// Forgetting the line means the same text written after a flush prints again rather
			// than being counted.
			last = null;
			output.Flush();
		}
	}
}

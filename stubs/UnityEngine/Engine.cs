// Stand-in for the Unity engine's services (not a rebuild): time, logging, saved settings, audio,
// input, application and scene calls, materials and GUI. There is no renderer, browser or device:
// what would be drawn, opened or played is only recorded or printed.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(Convert.ToString(message, System.Globalization.CultureInfo.InvariantCulture));
	}

	// Kept in memory for the run.
	public static class PlayerPrefs
	{
		public static readonly SortedDictionary<string, int> values = new SortedDictionary<string, int>();
		public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out int value) ? value : defaultValue;
		public static void SetInt(string key, int value) => values[key] = value;
		public static void DeleteAll() => values.Clear();
	}

	public static class AudioListener
	{
		public static bool pause;
	}

	public class AudioSource : Behaviour
	{
		public bool isPlaying { get; private set; }
		public void Play() => isPlaying = true;
		public void Stop() => isPlaying = false;
	}

	public static class Application
	{
		public static int loadedLevel;
		// Set by Quit: the host ends its run.
		public static bool quitRequested;
		static readonly byte[] blankPng = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAAC0lEQVR4nGNgAAIAAAUAAXpeqz8AAAAASUVORK5CYII=");

		// Takes effect before the next frame.
		public static void LoadLevel(int index) => PlayerLoop.pending = PlayerLoop.Index(index);
		public static void LoadLevel(string name) => PlayerLoop.pending = PlayerLoop.Index(name);

		public static AsyncOperation LoadLevelAsync(int index) => StartLoading(PlayerLoop.Index(index));
		public static AsyncOperation LoadLevelAsync(string name) => StartLoading(PlayerLoop.Index(name));

		static AsyncOperation StartLoading(int level)
		{
			var operation = new AsyncOperation { level = level };
			PlayerLoop.loading.Add(operation);
			return operation;
		}

		public static void OpenURL(string url) => Console.WriteLine("OpenURL " + url + " (no browser here: nothing opened)");
		public static void Quit() => quitRequested = true;

		public static void CaptureScreenshot(string filename, int superSize)
		{
			File.WriteAllBytes(filename, blankPng);
			Console.WriteLine("CaptureScreenshot " + filename + " (blank: no renderer here)");
		}
	}

	public enum KeyCode { Escape, Tab, F6 }

	public static class Input
	{
		// The keys that the host holds down for the current frame.
		public static readonly HashSet<KeyCode> down = new HashSet<KeyCode>();
		public static bool GetKeyDown(KeyCode key) => down.Contains(key);
		public static bool GetKey(KeyCode key) => down.Contains(key);
	}

	public class Light : Behaviour
	{
		public float intensity = 1;
	}

	public class Material : Object
	{
		readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
		readonly Dictionary<string, Vector2> offsets = new Dictionary<string, Vector2>();
		public void SetColor(string name, Color color) => colors[name] = color;
		public Color GetColor(string name) => colors.TryGetValue(name, out var color) ? color : new Color(0, 0, 0, 0);
		public void SetTextureOffset(string name, Vector2 offset) => offsets[name] = offset;
		public Vector2 GetTextureOffset(string name) => offsets.TryGetValue(name, out var offset) ? offset : new Vector2(0, 0);
		public override string ToString() => "Material {" + string.Join(", ", colors.Select(c => c.Key + " " + c.Value).Concat(offsets.Select(o => o.Key + " " + o.Value))) + "}";
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class Rigidbody : Component
	{
		public bool isKinematic;
	}

	public class Collider : Component { }

	public class Collision
	{
		public GameObject gameObject;
	}

	public class Texture : Object { }

	public class Texture2D : Texture { }

	public static class Resources
	{
		// An image of the game's Resources folder, copied beside the built library.
		public static Object Load(string path, Type systemTypeInstance) =>
			File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")) ? new Texture2D { name = path } : null;
	}

	public static class GUI
	{
		// What the latest frame drew, and where.
		public static readonly List<(Rect position, Texture image)> drawn = new List<(Rect, Texture)>();
		public static void DrawTexture(Rect position, Texture image) => drawn.Add((position, image));
	}

	public static class Screen
	{
		public static int width => 1280;
		public static int height => 720;
	}

	[AttributeUsage(AttributeTargets.Field)]
	public class SerializeField : Attribute { }
}

// Stand-in for the Unity engine's player loop and scene loading (not a rebuild): a host registers the
// build's scenes, each a name and the code that makes its objects, and steps the loop one frame at a time.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerLoop
	{
		public static readonly List<(string name, Action build)> scenes = new List<(string, Action)>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<(MonoBehaviour owner, string method, double at)> invokes = new List<(MonoBehaviour, string, double)>();
		internal static readonly List<Routine> routines = new List<Routine>();
		internal static readonly List<AsyncOperation> loading = new List<AsyncOperation>();
		internal static double time;
		internal static int? pending;
		static int frame;
		// Lets waits of whole frames reach their time despite float steps.
		const double Slack = 1e-5;

		public static IReadOnlyList<GameObject> Objects => objects;
		// How many scenes have loaded, for a host to see that one did.
		public static int loads;

		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator steps;
			public double at;
			public int frame;
		}

		// An unknown scene is an error, as in Unity.
		internal static int Index(string scene) => Index(scenes.FindIndex(s => s.name == scene), scene);
		internal static int Index(int level, string scene = null)
		{
			if (level < 0 || level >= scenes.Count) throw new ArgumentException("Scene '" + (scene ?? level.ToString()) + "' couldn't be loaded because it has not been added to the build settings");
			return level;
		}

		internal static void Resume(Routine routine)
		{
			routines.Remove(routine);
			if (!routine.steps.MoveNext()) return;
			routine.frame = frame;
			routine.at = routine.steps.Current is WaitForSeconds wait ? time + wait.seconds : 0;
			routines.Add(routine);
		}

		public static void Step(float seconds)
		{
			foreach (var operation in loading.ToList()) operation.Advance();
			if (pending is int level) Load(level);
			frame++;
			Time.deltaTime = seconds * Time.timeScale;
			time += Time.deltaTime;
			GUI.drawn.Clear();
			Each("Update");
			foreach (var call in invokes.Where(i => i.at <= time + Slack).ToList())
			{
				invokes.Remove(call);
				call.owner.Call(call.method);
			}
			foreach (var routine in routines.ToList())
			{
				if (!routine.owner.gameObject.activeInHierarchy) routines.Remove(routine);
				else if (routine.frame < frame && routine.at <= time + Slack) Resume(routine);
			}
			Each("LateUpdate");
			Each("OnGUI");
			Input.down.Clear();
		}

		// Calls the message on every enabled script of every shown object, after its Awake and Start.
		static void Each(string message)
		{
			foreach (var o in objects.ToList())
				foreach (var script in o.GetComponents<MonoBehaviour>())
				{
					if (!o.activeInHierarchy) break;
					if (!script.awoken) { script.awoken = true; script.Call("Awake"); }
					if (!script.enabled) continue;
					if (!script.started) { script.started = true; script.Call("Start"); }
					script.Call(message);
				}
		}

		static void Load(int level)
		{
			pending = null;
			objects.Clear();
			invokes.Clear();
			routines.Clear();
			loading.Clear();
			Application.loadedLevel = level;
			loads++;
			scenes[level].build();
		}
	}

	public class AsyncOperation
	{
		public float progress;
		public bool isDone;
		public bool allowSceneActivation = true;
		internal int level;
		int frames;

		// Progress rises over three frames and holds at 0.9 until the scene loads on the next.
		internal void Advance()
		{
			if (progress < 0.9f) progress = ++frames >= 3 ? 0.9f : frames * 0.3f;
			else if (allowSceneActivation) { progress = 1; isDone = true; PlayerLoop.pending = level; }
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}

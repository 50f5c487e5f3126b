// Stand-in for the CinemaDirector cutscene plug-in (not a rebuild): a cutscene has no timeline here;
// Play logs that it plays and, once its duration has passed, raises CutsceneFinished, so that a
// scene can join what the cutscene's timeline does at its end.
using UnityEngine;

namespace CinemaDirector
{
	public class Cutscene : MonoBehaviour
	{
		public float duration;
		public event CutsceneHandler CutsceneFinished;

		public void Play()
		{
			Debug.Log("Cutscene " + name + " plays");
			Invoke("Finish", duration);
		}

		void Finish()
		{
			Debug.Log("Cutscene " + name + " finished");
			if (CutsceneFinished != null) CutsceneFinished(this, new CutsceneEventArgs(duration));
		}
	}

	// Named by IRevertable; nothing here uses it.
	public class RevertInfo { }
}

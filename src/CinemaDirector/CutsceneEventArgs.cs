using UnityEngine;
using System;

namespace CinemaDirector
{
	/// <summary>
	/// An extremely light class, which contains a time to be sent as arguements when calling any of the delegate functions.
	/// </summary>
	public class CutsceneEventArgs : EventArgs
	{
		/// <summary>
		/// A public field, so any handler can overwrite the time it receives.
		/// </summary>
		public float time;
		
		public CutsceneEventArgs( float time )
		{
			this.time = time;
		}
	}
	
	/// <summary>
	/// An extremely light class, which contains a time to be sent as arguements when calling any of the delegate functions.
	/// </summary>
	public class ShotEventArgs : EventArgs
	{
		/// <summary>
		/// The same shape as CutsceneEventArgs, kept as a separate type for shot events.
		/// </summary>
		public float time;
		
		public ShotEventArgs( float time )
		{
			this.time = time;
		}
	}
}

using UnityEngine;
using CinemaDirector.Helpers;

namespace CinemaDirector
{
	/// <summary>
	/// Indiciates the TimelineTrackType.
	/// </summary>
	public enum TimelineTrackGenre
	{
		/// <summary>
		/// Indicates that the TimelineTrack is a Global Track.
		/// </summary>
		GlobalTrack,
		/// <summary>
		/// Indicates that the TimelineTrack is an Actor Track.
		/// </summary>
		ActorTrack,
		/// <summary>
		/// Indicates that the TimelineTrack is a MultiActor Track.
		/// </summary>
		MultiActorTrack,
		/// <summary>
		/// Indicates that the TimelineTrack is a Character Track.
		/// </summary>
		CharacterTrack,
		/// <summary>
		/// Indicates that the TimelineTrack is a Shot Track.
		/// </summary>
		ShotTrack
	}
}

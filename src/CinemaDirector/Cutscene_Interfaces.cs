using UnityEngine;
using System.Collections.Generic;

namespace CinemaDirector
{
	/// <summary>
	/// Indicates that a TimelineItem represents Actor Data.  This should only be applied to 
	/// a TimelineItem.
	/// </summary>
	public interface IActorTrack
	{
		/// <summary>
		/// Getter only: callers can read the actor but not reassign it.
		/// </summary>
		Transform Actor { get; }
	}
	
	/// <summary>
	/// Indicates that a TimelineItem represents a list Actors Data.  This should only 
	/// be applied to a TimelineItem.
	/// </summary>
	public interface IMultiActorTrack
	{
		List<Transform> Actors { get; }
	}

    /// <summary>
    /// Indicates that a TimelineItem or TimelineTrack can be optimized by sacrificing playback availablity.
    /// </summary>
    internal interface IOptimizable
    {
        /// <summary>
        /// Internal, so only this assembly can implement or call it.
        /// </summary>
        bool CanOptimize { get; set; }
        void Optimize();
    }
}

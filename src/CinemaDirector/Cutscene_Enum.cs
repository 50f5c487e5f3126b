using UnityEngine;

namespace CinemaDirector
{
	/// <summary>
	/// Indicates when a Cutscene should start.
	/// </summary>
	public enum StartMethod
	{ 	OnStart, 
		/// <summary>
		/// Serialized enums store the number, so reordering these changes saved scenes.
		/// </summary>
		OnTrigger,
	    None };

    /// <summary>
    /// Determines how cleanup should occur.
    /// </summary>
    public enum RevertMode
    {
        /// <summary>
        /// IRevertable uses this for both editor and runtime cleanup.
        /// </summary>
        Revert,
        Finalize
    };

	/// <summary>
	/// Indicates when a Cutscene should playback.
	/// </summary>
	public enum PlaybackMode
	{ 	
		/// <summary>
		/// The cutscene should not playback at all.  Rarely desired, but included for completeness.
		/// </summary>
		Disabled,
        /// <summary>
        /// The cutscene should only be able to playback during runtime.
        /// </summary>
		Runtime,
        /// <summary>
        /// The cutscene should only be able to playback during edit mode, synchronized to the Animation Editor timebar.
        /// </summary>
        EditMode,
        /// <summary>
        /// The cutscene should be able to playback at both edit time or runtime.
        /// </summary>
        RuntimeAndEdit
	};
}

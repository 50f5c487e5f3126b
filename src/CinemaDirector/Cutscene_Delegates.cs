using UnityEngine;

namespace CinemaDirector
{
	/// <summary>
	/// Delegate for the Begin Cutscene Handler.
	/// </summary>
	/// <param name="sender">Sender Object, the Cutscene generally.</param>
	/// <param name="e">Event Arguements, Click the arrow to see the CutsceneHandlerEventArgs</param>
	public delegate void CutsceneHandler( object sender, CutsceneEventArgs e );
	/// <summary>
	/// Delegate for the Shot Start event handler.
	/// </summary>
	/// <param name="sender">Sender Object, the Shot.cs generally.</param>.
	/// <param name="e">Event Arguements, Click the arrow to see the CutsceneHandlerEventArgs</param><param name="e"></param>
	public delegate void ShotBeginsEventHandler( object sender, ShotEventArgs e );
	/// <summary>
	/// Delegate for the Shot End event handler.
	/// </summary>
	/// <param name="sender">Sender Object, the Shot.cs generally.</param>.
	/// <param name="e">Event Arguements, Click the arrow to see the CutsceneHandlerEventArgs</param><param name="e"></param>
	public delegate void ShotEndsEventHandler( object sender, ShotEventArgs e );
}

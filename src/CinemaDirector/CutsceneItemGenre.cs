/*
 * Classifies cutscene timeline items by kind, such as actor, audio, camera shot, curve, Mecanim
 * and component items.
 */
using UnityEngine;
using CinemaDirector.Helpers;

namespace CinemaDirector
{
	public enum CutsceneItemGenre
	{
		ActorItem,
		AudioClipItem, 
		CameraShot,
		CurveClipItem,
		GlobalItem, 
		MecanimItem,
		MultiActorCurveClipItem,
		TransformItem,
		ComponentItem
	}
}

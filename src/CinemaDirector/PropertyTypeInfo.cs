using System;

namespace CinemaDirector
{
	/// <summary>
	/// Indicates the type of data represented by a PropertyTrackListItem.
	/// </summary>
	public enum PropertyTypeInfo
	{
		/// <summary>
		/// None has value 5, so the default of this enum is Color, not None.
		/// </summary>
		Color,
		Double,
		Float,
		Int,
		Long,
		None,
		Quaternion,
		Vector2,
		Vector3,
		Vector4,
	};
}

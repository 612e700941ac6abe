using UnityEngine;

namespace MoreMountains.Tools
{
	/// <summary>
	/// A direct access enum of the possible swipe directions
	/// </summary>
	public enum MMPossibleSwipeDirections
	{
		/// <summary>
		/// Keep this order; values are compared as enum members.
		/// </summary>
		Up,
		Down,
		Left,
		Right
	}
}

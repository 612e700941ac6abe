using UnityEngine;
using MoreMountains.Tools;

namespace MoreMountains.CorgiEngine
{
	/// <summary>
	/// A list of all types of character events supported by the engine.
	/// Add others here as needed
	/// </summary>
	public enum MMCharacterEventTypes
	{
		/// <summary>
		/// New entries should be appended, since reordering changes the stored values.
		/// </summary>
		ButtonActivation, // used to tell when a character presses a button
		Jump
	}
}

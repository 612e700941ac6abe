using UnityEngine;

namespace MoreMountains.Tools
{	
	/// <summary>
	/// A list of the available time scale modifications methods :
	/// - Set modifies the time scale immediately, with an optional lerping
	/// - For modifies the time sale for a specified duration and resets it after
	/// - Reset resets the time scale for its initial value
	/// - Unfreeze ends any currently running For coroutine
	/// </summary>
	public enum MMTimeScaleMethods
	{
		/// <summary>
		/// Unfreeze stops a running For coroutine rather than setting a new scale.
		/// </summary>
		Set, For, Reset, Unfreeze
	}
}

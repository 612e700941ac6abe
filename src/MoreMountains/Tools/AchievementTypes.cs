using UnityEngine;

namespace MoreMountains.Tools
{	
	/// <summary>
	/// A list of the possible types of achievement :
	/// - simple : achievement with no numeric data
	/// - progress : achievement that needs to keep track of a progress
	/// </summary>
	public enum AchievementTypes { Simple, Progress }
}

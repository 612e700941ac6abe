using UnityEngine;

namespace MoreMountains.CorgiEngine
{
	/// <summary>
	/// A list of the possible pause methods
	/// PauseMenu : when this is set, the game will pause normally, and the MoreMountains pause screen will show up
	/// NoPauseMenu : when this is set, the game will attempt the pause, but if users have another pause menu set, the engine won't pause anything
	/// </summary>
	public enum PauseMethods { PauseMenu, NoPauseMenu }
}

using UnityEngine ;
using MoreMountains.Tools;

namespace MoreMountains.CorgiEngine
{
	/// <summary>
	/// A list of the possible Corgi Engine sent events
	/// </summary>
	public enum CorgiEngineEventTypes { LevelStart, LevelComplete, LevelEnd, Pause, UnPause, PlayerDeath, Respawn, StarPicked, GameOver, CharacterSwitch }
}

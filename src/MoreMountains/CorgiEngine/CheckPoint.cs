using UnityEngine;

namespace MoreMountains.CorgiEngine
{
	/// <summary>
	/// A point the player respawns at, passed to Respawnable.OnPlayerRespawn.
	/// </summary>
	public class CheckPoint : MonoBehaviour
	{
	}
}

using UnityEngine;

namespace MoreMountains.CorgiEngine
{
	/// <summary>
	/// The respawned character, passed to Respawnable.OnPlayerRespawn.
	/// </summary>
	public class Character : MonoBehaviour
	{
	}
}

using UnityEngine;

namespace MoreMountains.CorgiEngine
{
	/// <summary>
	/// sent when a respawn event is triggered.
	/// Classes that implement this interface will receive a call to their OnPlayerRespawn method when that happens
	/// </summary>
	public interface Respawnable
	{
		/// <summary>
		/// The checkpoint and the respawned character are passed in.
		/// </summary>
		void OnPlayerRespawn(CheckPoint checkpoint, Character player) ;
	}
}

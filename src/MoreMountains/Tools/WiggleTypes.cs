using UnityEngine;
using System ;

namespace MoreMountains.Tools
{
	/// <summary>
	/// The GraphicRaycaster Filters' wiggle types : 
	/// - None : no wiggle
	/// - Random : random wiggle
	/// - PingPong : ping-pong between min and max
	/// - PingPongRelative : ping-pongs between min and max, but relative to this object's initial value
	/// </summary>
	public enum WiggleTypes
	{
		/// <summary>
		/// The ping-pong modes swing between min and max; the relative mode offsets from the
		/// initial value.
		/// </summary>
		None,
		Random,
		PingPong,
		PingPongRelative		
	}
}

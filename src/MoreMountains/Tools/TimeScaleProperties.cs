using UnityEngine ;

namespace MoreMountains.Tools
{
	/// <summary>
	/// A struct used to specify parameters for a time scale timed event
	/// </summary>
	public struct TimeScaleProperties
	{
		/// <summary>
		/// Duration applies to For; Infinite and LerpSpeed modify it.
		/// </summary>
		public float TimeScale ;
		public float Duration ;
		public bool Lerp ;
		public float LerpSpeed ;
		public bool Infinite ;
	}
}

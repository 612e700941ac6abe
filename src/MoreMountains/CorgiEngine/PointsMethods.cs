using UnityEngine;
using MoreMountains.Tools;

namespace MoreMountains.CorgiEngine
{
	/// <summary>
	/// A list of the available ways of adding points here : PointsMethods.Add will add the Points value to the current points count
	/// PointsMethods.Set will set the points count to the value and overwrite the previous one (mainly used for checkpoints)
	/// </summary>
	public enum PointsMethods { Add, Set }
}

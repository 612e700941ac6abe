using UnityEngine;
using MoreMountains.Tools;

namespace MoreMountains.Tools
{
	/// <summary>
	/// A list of the zoom modes available to the camera : 
	/// - For : uses ZoomIn, waits, and ZoomIn back after a duration
	/// - Set : sets the camera's zoom to the level specified
	/// - Reset : resets the camera to its initial zoom level
	/// </summary>
	public enum MMCameraZoomModes { For, Set, Reset }
}

using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	//This enum is used to choose whether to use the 
	//simple ghosting, anamorphic or the combined style
	public enum LensflareStyle34
	{
		/// <summary>
		/// Combined applies both ghosting and anamorphic styles.
		/// </summary>
		Ghosting,
		Anamorphic,
		Combined,
	}
}

/*
 * Mode choices for image effects; FXAA2, at value 0, is the default.
 */
using UnityEngine ;

namespace UnityStandardAssets.ImageEffects
{
	public enum AAMode
	{
		FXAA2, FXAA3Console, FXAA1PresetA, FXAA1PresetB, NFAA, SSAA, DLAA
	}
}

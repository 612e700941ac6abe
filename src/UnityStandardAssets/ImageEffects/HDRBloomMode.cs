/*
 * Three-way Auto, On, Off switch for HDR bloom; Auto is the default.
 */
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	public enum HDRBloomMode
	{
		Auto,
		On,
		Off
	}
}

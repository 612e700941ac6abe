/*
 * Serializable list of value kinds, from Integer through UnityObject to Color.
 */
using System;

namespace UnityEngine.Tilemaps
{
	[Serializable]
	internal enum GridInformationType
	{
		Integer,
		String,
		Float,
		Double,
		UnityObject,
		Color
	}
}

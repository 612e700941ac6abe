using UnityEngine;


namespace UnityStandardAssets.ImageEffects
{
	//This enum is used to choose whether the effect should add its result 
	//to the input image or just return the effect itself for debugging
	public enum BloomScreenBlendMode
	{
		/// <summary>
		/// Explicit values keep serialized settings stable.
		/// </summary>
		Screen = 0,
		Add = 1,
	}
}

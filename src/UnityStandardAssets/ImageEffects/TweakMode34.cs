using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
	//This enum is used to choose whether the effect should display two ore four screens
	public enum TweakMode34
	{
		/// <summary>
		/// Basic shows two screens and Complex shows four.
		/// </summary>
		Basic,
		Complex
	}
}

/*
 * Background colour choices; an unset field of this type holds Red.
 */
using UnityEngine ;

namespace MoreMountains.Tools
{
	public enum BackgroundAttributeColor
	{
		Red, Pink, Orange, Yellow, Green, Blue, Violet, White
	}
}

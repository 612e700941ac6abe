// Stand-in for the Unity engine: the UI label and image. Nothing is drawn.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text ;
	}

	public class Image : Behaviour
	{
		public Sprite sprite ;
	}
}

// Stand-in for the Unity engine: mouse and touch input, fed by the host's part each frame.
namespace UnityEngine
{
	public enum TouchPhase { Began, Moved, Stationary, Ended, Canceled }

	public struct Touch
	{
		public int fingerId ;
		public Vector2 position ;
		public TouchPhase phase ;
	}

	public static class Input
	{
		public static Vector3 mousePosition ;
		public static Touch[] touches = new Touch[0] ;

		/// <summary>
		/// Stand-in only: whether the left button is held, set by the host before a frame.
		/// </summary>
		public static bool mouseHeld ;
		static bool _mouseWasHeld ;

		public static bool GetMouseButtonDown(int button) { return button == 0 && mouseHeld && !_mouseWasHeld ; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && !mouseHeld && _mouseWasHeld ; }

		internal static void EndFrame() { _mouseWasHeld = mouseHeld ; }

		internal static void Reset()
		{
			touches = new Touch[0] ;
			mouseHeld = _mouseWasHeld = false ;
		}
	}
}

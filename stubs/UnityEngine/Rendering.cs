// Stand-in for the Unity engine: an orthographic camera, sprites and gizmos. Nothing is drawn.
using System.Linq ;

namespace UnityEngine
{
	/// <summary>
	/// Always orthographic and unrotated here, unlike Unity's camera, whose point conversions
	/// follow its projection mode and rotation.
	/// </summary>
	public class Camera : Behaviour
	{
		public float orthographicSize = 5 ;
		public int pixelWidth = 800, pixelHeight = 600 ;

		/// <summary>
		/// The first enabled camera on an active object, or null.
		/// </summary>
		public static Camera main { get { return Engine.Active<Camera>().FirstOrDefault(camera => camera.enabled) ; } }

		float height { get { return 2 * orthographicSize ; } }
		float width { get { return height * pixelWidth / pixelHeight ; } }

		public Vector3 ScreenToViewportPoint(Vector3 point) { return new Vector3(point.x / pixelWidth, point.y / pixelHeight, point.z) ; }

		public Vector3 ScreenToWorldPoint(Vector3 point) { return ViewportToWorldPoint(ScreenToViewportPoint(point)) ; }

		public Vector3 ViewportToWorldPoint(Vector3 point)
		{
			Vector3 centre = transform.position ;
			return new Vector3(centre.x + (point.x - 0.5f) * width, centre.y + (point.y - 0.5f) * height, centre.z + point.z) ;
		}

		public Vector3 WorldToViewportPoint(Vector3 point)
		{
			Vector3 centre = transform.position ;
			return new Vector3((point.x - centre.x) / width + 0.5f, (point.y - centre.y) / height + 0.5f, point.z - centre.z) ;
		}
	}

	public class Sprite : Object
	{
		public Bounds bounds ;
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite ;
	}

	public static class Gizmos
	{
		public static Color color ;

		public static void DrawLine(Vector3 from, Vector3 to) { }
	}
}

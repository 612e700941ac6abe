// Stand-in for the Unity engine: 2D colliders and the point raycast.
using System ;
using System.Linq ;

namespace UnityEngine
{
	public abstract class Collider2D : Behaviour
	{
		public abstract bool OverlapPoint(Vector2 point) ;
	}

	public class BoxCollider2D : Collider2D
	{
		public Vector2 size = new Vector2(1, 1) ;

		public override bool OverlapPoint(Vector2 point)
		{
			Vector3 centre = transform.position, scale = transform.lossyScale ;
			return Math.Abs(point.x - centre.x) <= size.x * scale.x / 2 && Math.Abs(point.y - centre.y) <= size.y * scale.y / 2 ;
		}
	}

	public struct RaycastHit2D
	{
		public Collider2D collider ;
	}

	public static class Physics2D
	{
		/// <summary>
		/// The first enabled collider of an active object under origin. Only the zero direction that
		/// the scripts cast is handled: the ray is not traced.
		/// </summary>
		public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
		{
			return new RaycastHit2D { collider = Engine.Active<Collider2D>().FirstOrDefault(collider => collider.enabled && collider.OverlapPoint(origin)) } ;
		}
	}
}

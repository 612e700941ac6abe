using UnityEngine;
using Xunit;

public class LookAtCursorTests
{
	readonly Transform _looker ;

	public LookAtCursorTests()
	{
		Engine.Reset() ;
		new GameObject("Camera").AddComponent<Camera>() ;
		_looker = new GameObject("Looker").transform ;
		_looker.gameObject.AddComponent<LookAtCursor>() ;
	}

	// The signed angle of the looker's rotation about z, in degrees.
	float Angle()
	{
		_looker.rotation.ToAngleAxis(out float angle, out Vector3 axis) ;
		return angle * axis.z ;
	}

	[Fact]
	public void ATouchTurnsTheObjectTowardsIt()
	{
		// In viewport space the touch is at (0.75, 0.75) and the object at (0.5, 0.5).
		Input.touches = new[] { new Touch { position = new Vector2(600, 450) } } ;
		Engine.Frame(1) ;
		Assert.Equal(45, Angle(), 3) ;
	}

	[Fact]
	public void WhenIdleItTurnsTowardsANewlyPickedPoint()
	{
		Random.InitState(7) ;
		Engine.Frame(1) ;
		// Still looking at the origin, which is down and to the left in viewport space, would give -135.
		Assert.NotEqual(-135, Angle(), 1) ;
	}
}

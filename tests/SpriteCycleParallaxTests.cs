/*
 * Checks SpriteCycleParallax and SpriteCycle together on a strip of 4-unit tiles: how the strip's
 * position and offset follow the camera, and how tiles wrap over the strip's span.
 */
using UnityEngine;
using Xunit;

public class SpriteCycleParallaxTests
{
	readonly GameObject _background ;
	readonly SpriteCycle _strip ;

	public SpriteCycleParallaxTests()
	{
		Engine.Reset() ;
		_background = new GameObject("Background") ;
		_strip = _background.AddComponent<SpriteCycle>() ;
	}

	// A tile 4 units wide under the strip, at local (x, 1).
	Transform Tile(float x)
	{
		Transform tile = new GameObject("Tile").transform ;
		tile.SetParent(_background.transform) ;
		tile.localPosition = new Vector3(x, 1) ;
		// SpriteCycle's Start reads the 4-unit width from the first tile's sprite bounds.
		tile.gameObject.AddComponent<SpriteRenderer>().sprite = new Sprite { bounds = new Bounds(Vector3.zero, new Vector3(4, 4)) } ;
		return tile ;
	}

	[Fact]
	public void TheStripFollowsTheCameraByFactorAndScale()
	{
		GameObject camera = new GameObject("Camera") ;
		camera.AddComponent<Camera>() ;
		camera.transform.localPosition = new Vector3(10, 4, -10) ;
		_background.transform.localPosition = new Vector3(7, 0, 3) ;
		_background.transform.localScale = new Vector3(2, 2, 1) ;
		_background.AddComponent<SpriteCycleParallax>().factor = new Vector2(0.5f, 0.25f) ;
		Transform tile = Tile(0) ;
		Engine.Frame(0.02f) ;
		Assert.Equal(10, _strip.position) ;
		Assert.Equal(new Vector3(7, 2, 3), _background.transform.localPosition) ;
		// The tile stands where this frame's position puts it: Repeat(0 - 10, 4).
		Assert.Equal(2, tile.localPosition.x) ;
	}

	[Fact]
	public void ATilePastTheLeftEndComesBackAtTheRightEnd()
	{
		Transform[] tiles = { Tile(-4), Tile(0), Tile(4) } ;
		// With no parallax component here, position stays 1.
		_strip.position = 1 ;
		Engine.Frame(0.02f) ;
		// Start -4, span 12: Repeat(-1, 12) = 11 puts tile 0 at 7, then 3 - 4 = -1 and 7 - 4 = 3;
		// y stays 1, as only x is written.
		Assert.Equal((7f, -1f, 3f, 1f), (tiles[0].localPosition.x, tiles[1].localPosition.x, tiles[2].localPosition.x, tiles[0].localPosition.y)) ;
	}
}

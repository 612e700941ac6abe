using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// An endless horizontal strip: each frame its child tiles are laid side by side, moved by position
/// and wrapped over the strip's width, so the row always covers the same span.
/// </summary>
public class SpriteCycle : MonoBehaviour
{
	/// <summary>
	/// How far the strip has moved, in its own units; SpriteCycleParallax sets it each frame.
	/// </summary>
	public float position ;

	Transform[] _tiles ;
	float _start ;
	float _width ;

	void Start()
	{
		List<Transform> tiles = new List<Transform>() ;
		foreach (Transform tile in transform) { tiles.Add(tile) ; }
		_tiles = tiles.ToArray() ;
		if (_tiles.Length == 0) { return ; }

		// The row starts where its first tile stands; every tile is as wide as the first one's sprite.
		_start = _tiles[0].localPosition.x ;
		_width = _tiles[0].GetComponent<SpriteRenderer>().sprite.bounds.size.x ;
	}

	void LateUpdate()
	{
		for (int i = 0 ; i < _tiles.Length ; i++)
		{
			Vector3 tilePosition = _tiles[i].localPosition ;
			tilePosition.x = _start + Mathf.Repeat(i * _width - position, _tiles.Length * _width) ;
			_tiles[i].localPosition = tilePosition ;
		}
	}
}

/*
 * Turns this object about the Z axis to face a point that eases toward a target each frame. The
 * target is the first touch's viewport position, or, with no touch, a new random point once the
 * eased point's direction comes within 2 degrees of the target's.
 */
using UnityEngine;

public class LookAtCursor : MonoBehaviour
{
    public float Speed = 5;
    Vector3 _targetPosition;
    Vector3 _lastPosition;

	// Initialization
	void Start()
	{
		// by default the target is at the origin
		_targetPosition = Vector3.zero;
	}
	


	// Update is called once per frame
	void Update ()
	{
		if(Camera.main == null) { return; }

		if (Input.touches.Length > 0)
		{
			_targetPosition = Camera.main.ScreenToViewportPoint(Input.touches[0].position) ;
		}
		else if (Vector2.Angle(_targetPosition, _lastPosition) < 2)
		{
			_targetPosition = new Vector3(Random.Range(-560, 560), Random.Range(-560, 560));
		}

		// With Speed 5 at 50 frames per second, t is 0.1, so the eased point closes a tenth of the
		// remaining gap each frame.
		_lastPosition = Vector2.Lerp(_lastPosition, _targetPosition, Time.deltaTime * Speed);
		Vector3 difference = _lastPosition - Camera.main.WorldToViewportPoint(transform.position);
		float angle = Mathf.Atan2(difference.y, difference.x) * Mathf.Rad2Deg;
		transform.rotation = Quaternion.AngleAxis(angle, Vector3.forward) ;
	}

	void OnDrawGizmosSelected()
	{
		Gizmos.color = Color.green;
		Gizmos.DrawLine(transform.position, Camera.main.ViewportToWorldPoint(_targetPosition));
	}
}

using UnityEngine;

[ExecuteInEditMode][RequireComponent(typeof(SpriteCycle))]
public class SpriteCycleParallax : MonoBehaviour {
	// Transfrom mengikuti pergerakkan Camera
	public Transform target;
	/// <summary>
	/// Per-axis multipliers on the target's position; 0 keeps that axis fixed, 1 moves in step with
	/// the target.
	/// </summary>
	public Vector2 factor;
	SpriteCycle spriteCycle;

	// Memeriksa isi komponen
	void Awake() {
		spriteCycle = GetComponent<SpriteCycle>();
	}

	// jika trefom kosong (tidak ada  tehagi target dari camera) membuat target(mengikuti camera)
	void Start () {
		if(!target && Camera.main) {
			target = Camera.main.transform;
		}
	}
	
	// melakukan perpindahan pada posisi setiap frame
	void Update() {
		if(!target || !spriteCycle) {
			return;
		}

		// The X offset goes to the sprite cycle rather than the transform. With target x 10,
		// factor 0.5 and scale 2, position becomes 10.
		spriteCycle.position = target.position.x * factor.x * transform.localScale.x;
		Vector3 position = transform.localPosition;
		// Only y is replaced, so the local x and z set in the editor stay as they are.
		position.y = target.position.y * factor.y * transform.localScale.y;
		transform.localPosition = position;
	}
}

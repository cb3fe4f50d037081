/*
 * Spins this object about its z axis each frame, opposite to its horizontal velocity.
 */
using UnityEngine;

public class RotateBrevno : MonoBehaviour {
	
	Rigidbody2D Body;
	Vector3 move;
	
	void Start () {
		
		Body = GetComponent<Rigidbody2D>();
		
	}
	
	void Update()
	{
		move = Body.velocity;
		
		transform.Rotate (new Vector3 (0f, 0f, -move.x ));
	}
}

/*
 * Sets this object's Rigidbody2D mass to 50 when an object named exactly Ball collides with it.
 */
using UnityEngine;

public class RotateLevel5 : MonoBehaviour {
	
	Rigidbody2D myBody;

	// Use this for initialization
	void Start () {
		myBody = GetComponent<Rigidbody2D> ();
	}

	
	void OnCollisionEnter2D (Collision2D col) 
	{
		if(col.gameObject.name == "Ball") {
			myBody.mass = 50f;
		}
	}
}

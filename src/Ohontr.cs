/*
 * Shows or hides an object by moving it. Each frame it stands at the x and y recorded in Start
 * when the Ohon flag chosen by Namber is true, and 23 units lower when false. Namber 0, 1 and 2
 * map to OkOhon, OkOhon1 and OkOhon2, and z is forced to 0 in both positions.
 */
using UnityEngine;

public class Ohontr : MonoBehaviour {
    public float X;
    public float Y;
    public int Namber;
	// Use this for initialization
	void Start ()
    {
        // The base position is captured once, so the 23-unit drop is always measured from where
        // the object started.
        X = transform.position.x; 
        Y=transform.position.y;
	}
	
	// Update is called once per frame
	void Update ()
    {
        if (Namber == 0)
        {
            if (Ohon.OkOhon == true)
            { transform.position = new Vector3(X, Y, 0); }
            if (Ohon.OkOhon == false)
            { transform.position = new Vector3(X, Y - 23, 0); }
        }
        if (Namber == 1)
        {
            if (Ohon.OkOhon1 == true)
            { transform.position = new Vector3(X, Y, 0); }
            if (Ohon.OkOhon1 == false)
            { transform.position = new Vector3(X, Y - 23, 0); }
        }
        if (Namber == 2)
        {
            if (Ohon.OkOhon2 == true)
            { transform.position = new Vector3(X, Y, 0); }
            if (Ohon.OkOhon2 == false)
            { transform.position = new Vector3(X, Y - 23, 0); }
        }
	}
}

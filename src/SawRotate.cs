/*
 * Turns the object -3 degrees about z per frame, not per second, unless PlayerMovement.Paused is
 * set.
 */
using UnityEngine;

public class SawRotate : MonoBehaviour

{
    void Update()
    {
        if (!PlayerMovement.Paused)
        {
            transform.Rotate(new Vector3(0, 0, -3));
        }
	
	
    }
}

/*
 * Spins the object about z each frame by 1/DelTatime degrees, positive when Rotate is false and
 * negative when true. It spins only while PlayerMovement.Paused is false and the ButtonBallControl
 * flag for its What value is set: What for 0, What1 for 1.
 */
using UnityEngine;

public class Mlyn : MonoBehaviour
{
    public int What;
    public bool Rotate;
    public float deltatime;
    public float DelTatime;
    public bool Delta;
    public int DeltaT;
    void Start ()
    {
        DeltaT = 10;
        Delta = false;
        deltatime = Time.deltaTime;
        DelTatime = 0.0165f / deltatime;
	}
	void Update()
    {
        // Recomputed every frame, so 1/DelTatime equals deltaTime/0.0165: about 1 degree per frame
        // at 0.0165 s and 2 at 0.033 s, roughly 60.6 degrees per second either way.
        deltatime = Time.deltaTime; DelTatime = 0.0165f / deltatime;
        if (ButtonBallControl.What == true)
        {
            if (What == 0)
            {
                if (PlayerMovement.Paused == false)
                {
                    if (Rotate == false)
                    {
                        transform.Rotate(new Vector3(0, 0, 1/DelTatime));
                    }
                    if (Rotate == true)
                    {
                        transform.Rotate(new Vector3(0, 0, -1/DelTatime));
                    }
                }
            }
	    }
        if (ButtonBallControl.What1 == true)
        {
            if (What == 1)
            {
                if (PlayerMovement.Paused == false)
                {
                    if (Rotate == false)
                    {
                        transform.Rotate(new Vector3(0, 0, 1/DelTatime));
                    }
                    if (Rotate == true)
                    {
                        transform.Rotate(new Vector3(0, 0, -1/DelTatime));
                    }
                }
            }
            }
    }
}

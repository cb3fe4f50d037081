/*
 * Tracks whether something stays in this object's trigger. OnTriggerStay2D sets the static J and
 * resets perevirka to 0. Update steps perevirka up one per frame and clears J when it reaches 3. N
 * mirrors J a frame later, and F counts frames on which N was already true.
 */
using UnityEngine;


public class RotatePidBall : MonoBehaviour
{
    public static bool J;
    public static bool N;
    public bool K;
    public static int F;
    public int perevirka;
    public int PJ;
    public bool M;
    private void Update()
    {
        M = J;
        if (N == true)
        {
            F++;
        }
        if (J == true)
        {
            N = true;
        }else
        {
            N = false;
        }
        K = N;
        // Checks run from 3 down to 0, so each value advances once per frame: 0→1, 1→2, 2→3, then
        // J is cleared on the fourth Update after the last stay callback.
        if (perevirka == 3)
        {
            J = false;
            PJ = 0;
        }
        if (perevirka == 2)
        {
            perevirka = 3;
        }
        if (perevirka == 1)
        {
            perevirka = 2;
        }
        if (perevirka == 0)
        {
            perevirka++;
        }
    }

    private void OnTriggerStay2D()
    {
        perevirka = 0;
        J = true;
    }
}

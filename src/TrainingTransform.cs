/*
 * Places the object each frame at y 0 and an x offset from -58 chosen by Button 1 to 4; any other
 * value reuses the last X and Y.
 */
using UnityEngine;

public class TrainingTransform : MonoBehaviour {
    public float X;
    public float Y;
    public int Button;
    public float Z;
    public float W;
    public float H;
    public float R;
    public float T;
    // Update is called once per frame
    void Update()
    {
        W = Screen.width;
        H = Screen.height;
        // Z simplifies to 233 / screen height, so each offset is 233 times the aspect ratio over
        // 240 or 140. At 1920x1080 that is about 1.73 or 2.96, giving x -59.73, -60.96, -55.04 and
        // -56.27 for Buttons 1 to 4.
        R = W / H;
        T = 233 * R;
        Z = T / W;
        if (Button == 1)
        {
            X = -58 - ((Screen.width / 240f) * Z);
            Y = 0;
           
        }
        if (Button == 2)
        {
            X = -58 - ((Screen.width / 140f) * Z);
            Y = 0;
           
        }
        if (Button == 3)
        {
            X = -58 + ((Screen.width / 140f) * Z);
            Y = 0;
        }
        if (Button == 4)
        {
            X = -58 + ((Screen.width / 240f) * Z);
            Y = 0;
        }
	    transform.position = new Vector3  (X, Y, 0);
        
    }
}

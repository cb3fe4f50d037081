/*
 * Camera that follows target sideways with SmoothDamp while target's x is within -40.5 to 40.5 and
 * PlayerMovement.povernennya is 0. It snaps back to its start position when the static cam is
 * raised and Safe and Save are both false. It publishes its own position in transX and transY
 * every frame.
 */
using UnityEngine;


public class newcam : MonoBehaviour {
    /// <summary>
    /// SmoothDamp smoothing time: roughly how many seconds the camera takes to catch up.
    /// </summary>
    public float dampTime = 0.15f;
    private Vector3 velocity = Vector3.zero;
    public Transform target;
    public static float transX;
    public static float transY;
    public float  X;
    public float Y;
    public static bool cam;
    public static bool Safe;
    public static bool Save;
    void Start()
    {
        Save = false;
        X = transform.position.x;
        Y=transform.position.y;
        Safe = false;
        cam = false;
    }

    void Update()
    {
        transX = transform.position.x;
        transY=transform.position.y;
        { if (target)
        {
            if (PlayerMovement.povernennya == 0)
            {
                if (target.position.x >= -40.5)
                {
                    if (target.position.x <= 40.5)
                    {
                        // The reference point is taken at the screen's horizontal centre and the
                        // target's own height and depth, so delta has only an x part. A target 3
                        // units right of centre gives delta (3, 0, 0).
                        var point = GetComponent<Camera>().WorldToViewportPoint(new Vector3(target.position.x, target.position.y + 0.75f, target.position.z));
                        var delta = new Vector3(target.position.x, target.position.y + 0.75f, target.position.z) - GetComponent<Camera>().ViewportToWorldPoint(new Vector3(0.5f, point.y, point.z));
                        var destination = transform.position + delta;
                        transform.position = Vector3.SmoothDamp(transform.position, destination, ref velocity, dampTime);
                    }
                }
            }
        }
        // cam is cleared only after the snap, so a request made while Safe or Save is true waits
        // until both are false.
        if (cam == true)
        {
            if (Save == false)
            {
                if (Safe == false)
                {
                    transform.position = new Vector3(X, Y, transform.position.z);
                    cam = false;
                }
            }
        }
        }
    }
}

/*
 * Camera that follows target vertically with SmoothDamp while target's y is within -43 to 40 and
 * PlayerMovement.povernennya is 0. It snaps back to its start position when the static cam is
 * raised and Safe and Save are both false. It publishes its position in transX and transY every
 * frame.
 */
using UnityEngine;


public class newcam1 : MonoBehaviour
{
    /// <summary>
    /// SmoothDamp smoothing time: roughly how many seconds the camera takes to catch up.
    /// </summary>
    public float dampTime = 0.15f;
    private Vector3 velocity = Vector3.zero;
    public Transform target;
    public static float transX;
    public static float transY;
    public float X;
    public float Y;
    public static bool cam;
    public static bool Safe;
    public static bool Save;
    void Start()
    {
        Save = false;
        X = transform.position.x;
        Y = transform.position.y;
        Safe = false;
        cam = false;
    }

    void Update()
    {
        transX = transform.position.x;
        transY = transform.position.y;
        {
            if (target)
            {
                if (PlayerMovement.povernennya == 0)
                {
                    if (target.position.y >= -43f)
                    {
                        if (target.position.y <= 40f)
                        {
                            var point = GetComponent<Camera>().WorldToViewportPoint(new Vector3(target.position.x, target.position.y + 0.75f, target.position.z));
                            // The reference point is taken at the screen's vertical centre and the
                            // target's own x and depth, so delta has only a y part. The 0.75 lift
                            // means a target at y 2 settles with the screen centre at y 2.75.
                            var delta = new Vector3(target.position.x, target.position.y + 0.75f, target.position.z) - GetComponent<Camera>().ViewportToWorldPoint(new Vector3(point.x, 0.5f, point.z));
                            var destination = transform.position + delta;
                            transform.position = Vector3.SmoothDamp(transform.position, destination, ref velocity, dampTime);
                        }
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

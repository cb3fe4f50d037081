/*
 * Once the static yi is raised by BallLevelZero's "Yihaty" trigger, sets the body's x velocity
 * every frame from Ha, which climbs by one per frame from 100 to a cap of 500, times
 * BallLevelZero.deltatime.
 */
using UnityEngine;

public class Car : MonoBehaviour
{
    public static bool yi;
    Vector2 movement;
    Rigidbody2D myBody;
    float Ha;
    void Start()
    {
        Ha = 100;
        yi = false;
        myBody = GetComponent<Rigidbody2D>();
    }


    void Update()
    {
        if (yi == true)
        {
            // After 400 frames Ha reaches 500; with deltatime 0.0165 the x velocity rises from
            // 1.65 to 8.25.
            if (Ha < 500)
            {
                Ha++;
            }
            movement = myBody.velocity;
            movement.x = Ha * BallLevelZero.deltatime; 
            myBody.velocity = movement;
        }


    }
}

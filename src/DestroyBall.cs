/*
 * Runs a frame countdown held in the static float Namber, which Start resets to 0 and
 * BallLevelZero starts on its stop trigger. Each frame a count above 1 drops by one, and a count
 * of exactly 1 sets BallLevelZero.Yihaty so the ball moves again and falls to 0. The per-object
 * Object value picks the role. With 0 the object is pinned to its start point below 200 and moved
 * to x -0.7634013 between 200 and 210. With 1 it emits particles while counting, and with 3 it is
 * parked at (50, 100) whenever the count is below 5. Objects with 0 or 100 destroy Ball2 or Ball3
 * on contact.
 */
using UnityEngine;

public class DestroyBall : MonoBehaviour
{	public int Object;
	public static float Namber;
    float X;
    float Y;
    public GameObject wood;
    public GameObject metal;
    private bool one;
    private bool two;
    // Use this for initialization
    void Start()
    {
        
        Namber = 0;
        X = transform.position.x;
        Y = transform.position.y;
    }
	// Update is called once per frame
	void Update () {
        if (Object == 3)
        {
            if (Namber < 5)
            {
                if (Namber != 0)
                {
                    transform.position = new Vector3(50, 100, transform.position.z); 
                }
            }
        }
        // The check for 1 runs before the decrement, so a count of 800 reaches 1 after 799 frames,
        // and Yihaty is set on the 800th.
        if (Namber == 1)
        {
            BallLevelZero.Yihaty = true;
            Namber--;BallLevelZero.Yihaty = true;
            
        }
	    if(Namber>1)
       {
           Namber--;
	   }
        if (Namber < 200)
        {if(Object==0){
          transform.position = new Vector3(X,Y,transform.position.z);
        }}
        if (Namber > 200)
        {
            if (Namber < 210)
            {
                if (Object == 0)
                {
                    transform.position = new Vector3(-0.7634013f, Y, transform.position.z);
                }
            }
        }
        // one latches true once counting starts and is never cleared; after that, any count below
        // 5 sends wood and metal to (-100, -100).
        if (Namber > 1)
        {
            if (Namber < 100000)
            {
                one = true;
            }

        }
        if (one == true)
        {
            if (Namber < 5)
            {
                wood.transform.position = new Vector3(-100, -100, 0);
                metal.transform.position = new Vector3(-100, -100, 0);
            }

        }
        // Only Object 1 emits, at rate 10, and only while the count is between 1 and 100000; every
        // other case sets the rate to 0.
        if (Namber > 1 && Namber < 100000 && Object == 1)
        {
            GetComponent<ParticleSystem>().emissionRate = 10;
        }
        else
        {
            GetComponent<ParticleSystem>().emissionRate = 0;
        }
        if (Object == 3)
        {
            if (Namber < 5)
            {
                transform.position = new Vector3(50, 100, transform.position.z); 
            }
        }
    }
    void OnCollisionEnter2D(Collision2D col)
    {
        // Only Object 0 or 100 removes a colliding Ball2 or Ball3.
        if (Object == 0 || Object == 100)
        {
            if (col.gameObject.name == "Ball2" || col.gameObject.name == "Ball3")
            {

                Destroy(col.gameObject);

            }
        }
    }
        
    

    
}

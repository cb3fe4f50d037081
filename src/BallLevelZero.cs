/*
 * Drives a ball's horizontal motion by overwriting the x part of its Rigidbody2D velocity, and
 * reacts to named trigger colliders to stop it, push it forward, play swap animations, start the
 * car or load "Level1". Start samples the frame time, and Update samples it once more after a
 * ten-frame countdown. The statics deltatime and Yihaty are shared: Car reads deltatime for its
 * speed, and DestroyBall sets Yihaty when its countdown ends. The triggers also write
 * DestroyBall's static Namber, which starts or blocks that countdown.
 */
using UnityEngine;

public class BallLevelZero : MonoBehaviour {

    public int Namber;
    
    private bool Move;

    public static Transform myTrans;

    Rigidbody2D myBody;
    Vector2 movement;
    public int Ball;
    private bool nidali;
    public GameObject Paper1;
    public GameObject Paper2;
    public GameObject Wooden1;
    public GameObject Wooden2;
    public GameObject Metal1;
    public GameObject Metal2;
    public Renderer Wooden;
    public Renderer Paper;
    public Renderer Metal;
    public bool Na;
    public static float deltatime;
    public static float DelTatime;
    public float DelTatime1;
    public bool Delta;
    public int DeltaT;
    
    public float X;
    public float Y;
    public static bool Yihaty;

    bool movev;
    void Start()
    {
        Yihaty = false;
        nidali = false;
        Move = true;
        Time.timeScale = 1;
        myBody = GetComponent<Rigidbody2D>();
        myTrans = transform;
        DeltaT = 10;
        Delta = false;
        deltatime = Time.deltaTime;
        // This class always writes deltatime and DelTatime together, so the speed term 100 *
        // DelTatime * deltatime used below works out to about 1.65 whatever the frame time.
        DelTatime = 0.0165f / deltatime;
        movev = false;
    }


    void Update()
    {
        // DelTatime1 scales the countdown set on "StopTriger" to frames: with deltatime 0.0165 it
        // is 1, so 800 frames, about 13.2 seconds at that frame time.
        DelTatime1 = 0.0165f / deltatime;
        X=transform.position.x;
        Y=transform.position.y;
        // Counts down ten Update calls, then takes one new Time.deltaTime sample to replace the
        // one from Start; Delta stops any later resample.
        if (DeltaT > 0)
        {
            DeltaT--;
        }
        if (DeltaT == 0)
        {
            if (Delta == false)
            {
                deltatime = Time.deltaTime;
                DelTatime = 0.0165f / deltatime;
                Delta = true;
            }
        }
        if (DestroyBall.Namber > 0)
        {
            transform.position = new Vector3(X, Y, transform.position.z);
        }
        if (Input.GetKeyDown(KeyCode.Space))
        {
            AutoFade.LoadLevel("Level1", 1f, 1f, Color.black);
        }
        // movev is set by the "MoveVpered1" trigger and cleared by "StopTriger"; while it is set,
        // the x velocity is forced every frame.
        if (movev == true)
        {
            movement = myBody.velocity;
            movement.x = 100 * DelTatime * deltatime;
            myBody.velocity = movement;
        }
        Na = Move;
        // Yihaty turns movement back on; the "Zemlya" trigger sets it, and so does DestroyBall
        // when its countdown reaches 1.
        if (Yihaty == true)
        {
            Move = true;
        }
       // With Namber 1 the push repeats every frame while Move holds, but only while x velocity is
       // not negative, so a ball already moving left keeps its velocity.
       if (Namber == 1)
        {
        if (Move == true)
            {
               
                movement = myBody.velocity;
                if (movement.x >= 0)
                {
                    movement.x = 100 * DelTatime * deltatime; 
                }
                myBody.velocity = movement;
            }
        }  if (Namber != 1)
        {
        // Other Namber values get a single push, because nidali latches true after it; Namber -2
        // never gets one.
        if (Move == true && nidali == false && Namber != -2)
            {
                movement = myBody.velocity;
                if (movement.x >= 0)
                {
                    movement.x = 100 * DelTatime * deltatime; 
                }
                myBody.velocity = movement;
                nidali = true;
            }
        }
    }
    void OnTriggerEnter2D(Collider2D col)
    {
        // "StopTriger" halts both kinds of push; for Namber 3 it starts DestroyBall's countdown
        // unless Zmina1 has set that count to -1.
        if (col.gameObject.name == "StopTriger")
        {
            Move = false;
            movev = false;
            if (Namber == 3 && DestroyBall.Namber != -1)
            {
                DestroyBall.Namber= 800 * DelTatime1;
            }
        }
       // "MoveVpered1" pushes once and also turns on the per-frame push; "MoveVpered" below pushes
       // only once.
       if (col.gameObject.name == "MoveVpered1")
        {
            movement = myBody.velocity;
            movement.x = 	100 * DelTatime * deltatime;
            myBody.velocity = movement;
            movev = true;
        }
       if (col.gameObject.name == "MoveVpered")
        {
            movement = myBody.velocity;
            movement.x = 100 * DelTatime * deltatime; 
            myBody.velocity = movement;
        }
       // The remaining triggers only count for the ball with Namber 1.
       if (Namber == 1)
       {
           if (col.gameObject.name == "Zmina1")
           {
               Paper1.GetComponent<Animation>().Play("Paper1");
               Wooden2.GetComponent<Animation>().Play("Wooden2");
               Wooden.enabled = true;
               Paper.enabled = true;
               Metal.enabled = true;
               // Setting -1 here keeps the Namber 3 ball's stop trigger from starting
               // DestroyBall's countdown.
               DestroyBall.Namber = -1f;
               Yihaty = false;
           }
           if (col.gameObject.name == "Zmina2")
           {
               Wooden1.GetComponent<Animation>().Play("Wooden1");
               Metal2.GetComponent<Animation>().Play("Metale2");
               Wooden.enabled = true;
               Paper.enabled = true;
               Metal.enabled = true;

           }
           if (col.gameObject.name == "Zmina3")
           {
               Metal1.GetComponent<Animation>().Play("Metale1");
               Paper2.GetComponent<Animation>().Play("Paper2");
               Wooden.enabled = true;
               Paper.enabled = true;
               Metal.enabled = true;
           }
           if (col.gameObject.name == "Yihaty")
           {
               // Raising Car.yi starts the car's acceleration in Car.Update.
               Car.yi = true;
           }
           if (col.gameObject.name == "Zemlya")
           {
               Yihaty = true; Move = true;
           }
           if (col.gameObject.name == "Victory")
           {
               AutoFade.LoadLevel("Level1", 1f, 1f, Color.black);
               // SondFon fades its music out while Off is set.
               SondFon.Off = true;
           }

       }
    }
}

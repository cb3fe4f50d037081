/*
 * A platform that stays kinematic until an object named "Ball" hits it, then turns dynamic after a
 * short delay so physics can move it. Namber 1 to 5 picks which static Mass/MassOn pair and which
 * private counter the instance uses; the five blocks in Update differ only in those names. A hit
 * sets the counter to 10, Update counts it down, and at 1 it sets the Mass flag that releases the
 * body. Any instance's Start clears all ten static flags.
 */
using UnityEngine;

public class PadauchaDoska : MonoBehaviour
{
    private Rigidbody2D myBody;
    
    public static  bool Mass1;
    public static bool MassOn1;

    public static bool Mass2;
    public static bool MassOn2;


    public static bool Mass3;
    public static bool MassOn3;

    public static bool Mass4;
    public static bool MassOn4;

    public static bool Mass5;
    public static bool MassOn5;

    private Transform myTrans;
    private float X;
    private float Y;
    int Vidrahunok1;
    int Vidrahunok2;
    int Vidrahunok3;
    int Vidrahunok4;
    int Vidrahunok5;
    /// <summary>
    /// Outside 1 to 5, Update changes nothing and a Ball hit starts no counter.
    /// </summary>
    public int Namber;
    
    void Start()
    {
        MassOn1 = false;
        Mass1 = false;

        MassOn2 = false;
        Mass2 = false;

        MassOn3 = false;
        Mass3 = false;

        MassOn4 = false;
        Mass4 = false;

        MassOn5 = false;
        Mass5 = false;
        myTrans = transform;
        myBody = GetComponent<Rigidbody2D>();
        
        X = transform.position.x;
        Y = transform.position.y;
    }
    void Update()
    {

        if (Namber == 1)
        {
            if (Mass1 == false)
            {
                // While the flag is false, the body is held kinematic and MassOn is cleared.
                myBody.isKinematic = true;
                if (MassOn1 == true)
                {
                    MassOn1 = false;
                }
            }
            
       if (Mass1 == true)
           {
               myBody.isKinematic = false;
           }

       // Counter trace: a hit sets 10, the ninth Update brings it to 1 and sets Mass1, and the
       // check above makes the body dynamic on the tenth. Only Start clears Mass1, so the body
       // stays dynamic after that. Because the flag is static, platforms that share a Namber are
       // released together.
       if (Vidrahunok1>1)
       {
           Vidrahunok1--;
       }
       if (Vidrahunok1 == 1)
       {
           Mass1 = true;
               Vidrahunok1--;
       }
        }


        // Same as Namber 1, using Mass2, MassOn2 and Vidrahunok2.
        if (Namber == 2)
        {
            if (Mass2 == false)
            {
                myBody.isKinematic = true;
                if (MassOn2 == true)
                {
                    MassOn2 = false;
                }
            }

            if (Mass2 == true)
            {
                myBody.isKinematic = false;
            }

            if (Vidrahunok2 > 1)
            {
                Vidrahunok2--;
            }
            if (Vidrahunok2 == 1)
            {
                Mass2 = true;
                Vidrahunok2--;
            }
        }

      
        // Same as Namber 1, using Mass3, MassOn3 and Vidrahunok3.
        if (Namber == 3)
        {
            if (Mass3 == false)
            {
                myBody.isKinematic = true;
                if (MassOn3 == true)
                {
                    MassOn3 = false;
                }
            }

            if (Mass3 == true)
            {
                myBody.isKinematic = false;
            }

            if (Vidrahunok3 > 1)
            {
                Vidrahunok3--;
            }
            if (Vidrahunok3 == 1)
            {
                Mass3 = true;
                Vidrahunok3--;
            }
        }

     
        // Same as Namber 1, using Mass4, MassOn4 and Vidrahunok4.
        if (Namber == 4)
        {
            if (Mass4 == false)
            {
                myBody.isKinematic = true;
                if (MassOn4 == true)
                {
                    MassOn4 = false;
                }
            }

            if (Mass4 == true)
            {
                myBody.isKinematic = false;
            }

            if (Vidrahunok4 > 1)
            {
                Vidrahunok4--;
            }
            if (Vidrahunok4 == 1)
            {
                Mass4 = true;
                Vidrahunok4--;
            }
        }


        // Same as Namber 1, using Mass5, MassOn5 and Vidrahunok5.
        if (Namber == 5)
        {
            if (Mass5 == false)
            {
                myBody.isKinematic = true;
                if (MassOn5 == true)
                {
                    MassOn5 = false;
                }
            }

            if (Mass5 == true)
            {
                myBody.isKinematic = false;
            }

            if (Vidrahunok5 > 1)
            {
                Vidrahunok5--;
            }
            if (Vidrahunok5 == 1)
            {
                Mass5 = true;
                Vidrahunok5--;
            }
        }

    }
    
  
      void OnCollisionEnter2D(Collision2D col)
    {
          if (col.gameObject.name == "dieCollider")
          {

              Destroy(col.gameObject);

          }
          // Only the counter for this instance's Namber is started.
          if (col.gameObject.name == "Ball")
          {
              if (Namber == 1)
              {
                  Vidrahunok1 = 10;
              }
              if (Namber == 2)
              {
                  Vidrahunok2 = 10;
              }
              if (Namber == 3)
              {
                  Vidrahunok3 = 10;
              }
              if (Namber == 4)
              {
                  Vidrahunok4 = 10;
              }
              if (Namber == 5)
              {
                  Vidrahunok5 = 10;
              }
          }
    }
       
  
}

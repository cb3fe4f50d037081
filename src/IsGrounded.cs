/*
 * While PlayerMovement.povernennya is 0, moves this object under the player each frame and copies
 * its position into the static X and Y. When movement1.y lies strictly within -4..4 the object
 * sits 0.7 below and Yes is true; otherwise it sits 1 below and Yes is false.
 */
using UnityEngine;

public class IsGrounded : MonoBehaviour
{
	public static  float X;
	public static  float Y;
    public static bool Yes;
   public Vector2 y;
	void Update ()
    {
		 if(PlayerMovement.povernennya == 0 )
        {
		    y = PlayerMovement.movement1;	
          if (PlayerMovement.movement1.y > -4 && PlayerMovement.movement1.y <4)
			{            
				X = PlayerMovement.transX; 
				Y = PlayerMovement.transY - 0.7f;          
				transform.position = new Vector3(X, Y, 0.0f);
                Yes = true;
            }

         else
         {
                X = PlayerMovement.transX; 
			    Y = PlayerMovement.transY - 1f;         
			    transform.position = new Vector3(X, Y, 0.0f);
                Yes = false;
         }
		 }
	}
}

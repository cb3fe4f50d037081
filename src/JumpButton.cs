/*
 * Touch jump button: while the game is not paused, a touch start remembers that touch, calls
 * player.Jump and sets the static OnJ. OnJ clears only when that same touch ends while the game is
 * still unpaused.
 */
using UnityEngine;

public class JumpButton : TouchLogicV2 
{
	public static  bool OnJ;
	private PlayerMovement player;
		
        void Start()
        {
            player = FindObjectOfType<PlayerMovement>();
        }

        public override void OnTouchBegan()
        {
        if (PlayerMovement.Paused  == false)
            {
            touch2Watch = currTouch;
            player.Jump();
	    	OnJ = true;
            }
        }

        public override void OnTouchEndedAnywhere()
        {
			if (currTouch == touch2Watch && PlayerMovement.Paused  == false)
			{
	        OnJ = false;				
			}				
		}
}

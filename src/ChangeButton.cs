/*
 * Touch button built on TouchLogicV2. It raises the static OnCh when a touch begins and
 * PlayerMovement.Paused is false. When a touch ends anywhere, it clears OnCh and sets OffCh.
 */
using UnityEngine;


public class ChangeButton : TouchLogicV2
{
    public static bool OnCh;
    public static bool OffCh;
    private PlayerMovement player;
    private void Start()
    {
        OffCh = true;
        player = GameObject.FindObjectOfType<PlayerMovement>();
    }


   
    public override void OnTouchBegan()
    {
        if (!PlayerMovement.Paused)
        {
            OnCh = true;
            // Records the current touch as TouchLogicV2.touch2Watch.
            TouchLogicV2.touch2Watch = TouchLogicV2.currTouch;
        }
      
    }

    public override void OnTouchEndedAnywhere()
    {
            OnCh = false;
            OffCh = true;
        
    }

}

/*
 * Direction button: while the game is not paused, each moved or stationary touch calls player.Move
 * with moveDir and raises the static OnR or OnL flag. Ending the watched touch calls
 * player.Move(0).
 */
using UnityEngine;

public class MoveButton : TouchLogicV2
{
    private PlayerMovement player;
    public static bool OnL;
    public static bool OnR;

    [Range(-1f, 1f)]
    public int moveDir = 1;

    void Start()
    {
        player = FindObjectOfType<PlayerMovement>();
    }

    public override void OnTouchBegan()
    {
        if (PlayerMovement.Paused == false)
        {
            touch2Watch = currTouch;
        }
    }

    public override void OnTouchMoved()
    {
        if (PlayerMovement.Paused == false)
        {
            player.Move(moveDir);
            if (moveDir == 1)
            {
                OnR = true;
            }
            if (moveDir == -1)
            {
                OnL = true;
            }
        }
    }


    /// <summary>
    /// Unlike OnTouchMoved, this also clears OnR for any moveDir other than 1.
    /// </summary>
    public override void OnTouchStayed()
    {
        if (PlayerMovement.Paused == false)
        {
            player.Move(moveDir);
            if (moveDir == 1)
            {
                OnR = true;
            }
            else
            {
                OnR = false;
            }
            if (moveDir == -1)
            {
                OnL = true;
            }
        }
    }

    /// <summary>
    /// Both flags clear on any touch ending, even one that is not the watched touch, and even while
    /// paused.
    /// </summary>
    public override void OnTouchEndedAnywhere()
    {
        if (currTouch == touch2Watch && PlayerMovement.Paused == false)
        {
            player.Move(0);
        }

        OnL = false;
        OnR = false;
    }
}

using UnityEngine;

/// <summary>
/// A button in the level that the ball presses by touching it. Namber 0 sets What and 1 sets
/// What1, which start the windmills (Mlyn) with the same What.
/// </summary>
public class ButtonBallControl : MonoBehaviour
{
    public static bool What;
    public static bool What1;
    public int Namber;

    void Start()
    {
        // Statics outlive scene loads, so a new level starts with both windmills still.
        What = false;
        What1 = false;
    }

    void OnCollisionEnter2D(Collision2D col)
    {
        if (col.gameObject.name == "Ball")
        {
            if (Namber == 0)
            {
                What = true;
            }
            if (Namber == 1)
            {
                What1 = true;
            }
        }
    }
}

using UnityEngine;

/// <summary>
/// Sits on the menu's level-select panel. Loading holds while the panel stands still and drops
/// in a frame it moves, so a drag does not open a level.
/// </summary>
public class Positon : MonoBehaviour
{
    public static bool Loading;
    float X;
    float Y;

    void Start()
    {
        X = transform.position.x;
        Y = transform.position.y;
        Loading = true;
    }

    void Update()
    {
        Loading = transform.position.x == X && transform.position.y == Y;
        X = transform.position.x;
        Y = transform.position.y;
    }
}

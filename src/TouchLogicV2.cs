using UnityEngine;

/// <summary>
/// Base of the on-screen touch buttons: walks the touches each frame and hands those on this
/// button's GUITexture to OnTouchBegan, OnTouchMoved or OnTouchStayed, and every touch that ends
/// to OnTouchEndedAnywhere.
/// </summary>
public class TouchLogicV2 : MonoBehaviour
{
    /// <summary>
    /// The index of the touch being handled, and the one a button watches since it began on it.
    /// </summary>
    public static int currTouch;
    public static int touch2Watch;

    void Update()
    {
        Touch[] touches = Input.touches;
        for (int i = 0; i < touches.Length; i++)
        {
            currTouch = i;
            if (GetComponent<GUITexture>().HitTest(touches[i].position))
            {
                if (touches[i].phase == TouchPhase.Began)
                {
                    OnTouchBegan();
                }
                if (touches[i].phase == TouchPhase.Moved)
                {
                    OnTouchMoved();
                }
                if (touches[i].phase == TouchPhase.Stationary)
                {
                    OnTouchStayed();
                }
            }
            // An ending touch is handed on wherever it is, so a finger that slid off still lets go.
            if (touches[i].phase == TouchPhase.Ended)
            {
                OnTouchEndedAnywhere();
            }
        }
    }

    public virtual void OnTouchBegan()
    {
    }

    public virtual void OnTouchMoved()
    {
    }

    public virtual void OnTouchStayed()
    {
    }

    public virtual void OnTouchEndedAnywhere()
    {
    }
}

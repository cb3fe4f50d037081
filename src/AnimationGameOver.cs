/*
 * Polls static game state each frame and, the first time the game is over with ControlRestart
 * false, plays two clips through ActiveAnimation. Play handles target/clipName, then
 * target2/clipName2, applying the same direction, reset, finish delegate and optional receiver
 * method to each. Ani latches after the first trigger so later frames do nothing, and Start clears
 * it for each new instance.
 */
using UnityEngine;

/// <summary>
/// Plays the specified animations once when the game is over.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Button Play Animation")]
public class AnimationGameOver : MonoBehaviour
{
	public Animation target;
	public string clipName;
	public Animation target2;
	public string clipName2;
	public AnimationOrTween.Direction playDirection = AnimationOrTween.Direction.Forward;
	public AnimationOrTween.Trigger trigger;
	public bool resetOnPlay = false;
	public bool clearSelection = false;
	public AnimationOrTween.EnableCondition ifDisabledOnPlay = AnimationOrTween.EnableCondition.DoNothing;
	public AnimationOrTween.DisableCondition disableWhenFinished = AnimationOrTween.DisableCondition.DoNotDisable;
    public GameObject eventReceiver = null;
    public string callWhenFinished = null;
    public ActiveAnimation.OnFinished onFinished;

    bool mStarted = false;
    bool mHighlighted = false;
	public bool Ani;

	void Start()
	{
		Ani = false;
	}

	void Update()
	{
		// All three must hold on one frame: GameOver true, Ani false and ControlRestart false
		// fires once, while a true ControlRestart just repeats the check next frame.
		if(PlayerMovement.GameOver && !Ani && !PlayerMovement.ControlRestart)
		{
			Play(true);
			Ani = true;
		}
	}

    /// <summary>
    /// Play the specified animation on the target.
    /// </summary>

    void Play(bool forward)
    {
        // An unassigned target falls back to the first Animation found on this object or its
        // children.
        if (target == null)
        {
            target = GetComponentInChildren<Animation>();
        }

        if (target != null)
        {
            if (clearSelection && UICamera.selectedObject == gameObject) UICamera.selectedObject = null;
            AnimationOrTween.Direction dir = forward ? playDirection : (AnimationOrTween.Direction)(-(int)playDirection);
            ActiveAnimation anim = ActiveAnimation.Play(target, clipName, dir, ifDisabledOnPlay, disableWhenFinished);

            // A clip that fails to start skips only its own settings; target2 still plays.
            if (anim != null)
            {
                if (resetOnPlay)
                {
                    anim.Reset();
                }
            
                // Assigned even when onFinished is null, replacing any delegate the returned
                // ActiveAnimation held.
                anim.onFinished = onFinished;
            
                // A receiver is wired only when both the object and a non-empty method name are
                // set; otherwise the receiver is cleared.
                if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
                {
                    anim.eventReceiver = eventReceiver;
                    anim.callWhenFinished = callWhenFinished;
                }
                else
                {
                    anim.eventReceiver = null;
                }
            }
        }

        if (target2 == null)
        {
            // This uses the same child lookup as target, so an unassigned target2 resolves to the
            // same Animation component.
            target2 = GetComponentInChildren<Animation>();
        }

        if (target2 != null)
        {
            if (clearSelection && UICamera.selectedObject == gameObject) UICamera.selectedObject = null;
            AnimationOrTween.Direction dir = forward ? playDirection : (AnimationOrTween.Direction)(-(int)playDirection);
            ActiveAnimation anim = ActiveAnimation.Play(target2, clipName2, dir, ifDisabledOnPlay, disableWhenFinished);

            // Returning here skips only target2's settings, since target's clip was already
            // handled above.
            if (anim == null)
            {
                return;
            }

            if (resetOnPlay)
            {
                anim.Reset();
            }

            anim.onFinished = onFinished;

            if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
            {
                anim.eventReceiver = eventReceiver;
                anim.callWhenFinished = callWhenFinished;
            }
            else
            {
                anim.eventReceiver = null;
            }
        }
    }
}

/*
 * Starts one animation clip through ActiveAnimation as soon as the component starts, then raises
 * the static Control flag. Play applies direction, optional reset, the finish delegate and an
 * optional receiver method to the returned animation, and stops early if none is returned.
 */
using UnityEngine;

/// <summary>
/// Plays the specified animation when the start screen opens.
/// </summary>

[AddComponentMenu("NGUI/Interaction/Button Play Animation")]
public class AnimationStart : MonoBehaviour
{
	public Animation target;
	public string clipName;
	public AnimationOrTween.Direction playDirection = AnimationOrTween.Direction.Forward;
	public AnimationOrTween.Trigger trigger;
	public bool resetOnPlay = false;
	public bool clearSelection = false;
	public AnimationOrTween.EnableCondition ifDisabledOnPlay = AnimationOrTween.EnableCondition.DoNothing;
	public AnimationOrTween.DisableCondition disableWhenFinished = AnimationOrTween.DisableCondition.DoNotDisable;
	public GameObject eventReceiver = null;
	public string callWhenFinished = null;
	public ActiveAnimation.OnFinished onFinished;
	public static bool Control;
	bool cont;
	bool mStarted = false;
	bool mHighlighted = false;
	
	void Start()
	{
		cont = false;
		Play(true);
		// Play runs before this line, so Control becomes true even when Play returned early.
		Control = true;
	}
	
	void Update()
	{

	}
	
	/// <summary>
	/// Play the specified animation on the target.
	/// </summary>
	
	void Play (bool forward)
	{
		// Set before any target check, so it happens even when no Animation is found.
		AdmobTestUI.Full = true;
		
		if (target == null)
		{
			target = GetComponentInChildren<Animation>();
		}
		
		if (target != null)
		{
			if (clearSelection && UICamera.selectedObject == gameObject) UICamera.selectedObject = null;
			AnimationOrTween.Direction dir = forward ? playDirection : (AnimationOrTween.Direction)(-(int)playDirection);
			ActiveAnimation anim = ActiveAnimation.Play(target, clipName, dir, ifDisabledOnPlay, disableWhenFinished);
			
			// With no ActiveAnimation returned, the reset and callback settings are skipped.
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

using UnityEngine;
using AnimationOrTween;

namespace AnimationOrTween {
	/// <summary>
	/// Whether the tweening will happen in forward or reverse. Toggle simply reverses it.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// The values are signs: Reverse is -1 and Forward is +1. Toggle is 0 and has no direction
		/// of its own. DisableCondition uses the same -1 and 1 values.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// What to do when the 'Enable' action is used
	/// </summary>

	public enum EnableCondition
	{
		/// <summary>
		/// Do nothing. Just activate.
		/// </summary>

		DoNothing = 0,

		/// <summary>
		/// Enable the tweens, then play.
		/// </summary>

		EnableThenPlay = 1,
	}

	/// <summary>
	/// What to do when the 'Disable' action is used.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// If at the end, disable the tween(s) attached to this object.
		/// </summary>

		DisableAfterReverse = -1,

		/// <summary>
		/// Do nothing. Doesn't change the state of the tween.
		/// </summary>

		DoNotDisable = 0,

		/// <summary>
		/// If at the start and playing in reverse, disable the tween(s).
		/// </summary>

		DisableAfterForward = 1,
	}
}

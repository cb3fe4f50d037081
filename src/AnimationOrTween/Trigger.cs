using UnityEngine;

namespace AnimationOrTween {
	/// <summary>
	/// Trigger types determine the conditions when a tween is activated
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// Unity saves enum fields as their integer value, so add new triggers only at the end, or
		/// saved components will switch triggers.
		/// </summary>
		OnClick, // Equivalent of a UIButtonMessage's OnClick
		OnHover, // Equivalent of a UIButtonMessage's OnHover
		OnPress, // Equivalent of a UIButtonMessage's OnPress
		OnHoverTrue, // Tween when hover is true
		OnHoverFalse, // Tween when hover is false
		OnPressTrue, // Tween when press is true
		OnPressFalse, // Tween when press is false
		OnActivate, // Activated when script enables
		OnActivateTrue, // Activated when script enables and it is true
		OnActivateFalse, // Activated when script enables and it is false
		OnDoubleClick, // Equivalent of a UIButtonMessage's OnDoubleClick
		OnSelect,	// Select event (true or false)
		OnSelectTrue, // Select(true) event
		OnSelectFalse,// Select(false) event
	}
}

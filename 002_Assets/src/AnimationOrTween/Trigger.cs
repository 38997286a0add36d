using UnityEngine;

namespace AnimationOrTween
{
	/// <summary>
	/// What will trigger the animation.
	/// </summary>

	public enum Trigger
	{
		/// <summary>
		/// Values are implicit, so reordering members changes their stored numbers.
		/// </summary>
		OnClick,
		OnHover,
		OnPress,
		OnHoverTrue,
		OnHoverFalse,
		OnPressTrue,
		OnPressFalse,
	}
}

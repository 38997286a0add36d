using UnityEngine;


namespace AnimationOrTween
{
	/// <summary>
	/// Determines the direction to play the animation in.
	/// </summary>

	public enum Direction
	{
		/// <summary>
		/// Reverse and Forward are negatives of each other, and Toggle is zero.
		/// </summary>
		Reverse = -1,
		Toggle = 0,
		Forward = 1,
	}

	/// <summary>
	/// What to do with the collider when the tween finishes.
	/// </summary>

	public enum DisableCondition
	{
		/// <summary>
		/// Values match Direction, so a condition can be compared with a direction by number.
		/// </summary>
		DisableAfterReverse = -1,
		DoNotDisable = 0,
		DisableAfterForward = 1,
	}

	/// <summary>
	/// What to do with the target game object when the animation starts.
	/// </summary>

	public enum EnableCondition
	{
		DoNothing = 0,
		EnableThenPlay = 1,
	}
}

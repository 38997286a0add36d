/*
 * Serializable per-step lists of transforms, each with a target position, a move flag and a sprite
 * flag that defaults to on.
 */
using UnityEngine;
using System;

[Serializable()]
public class SliceAdjustmentDefinition {
	public SliceAdjustment[] AdjustmentsPerStep;
}

[Serializable()]
public class SliceAdjustment {
	public Transform TransformToAdjust;
	public bool ChangeTransform;
	public Vector3 TargetPosition;
	public bool ReplaceSprite = true;
}

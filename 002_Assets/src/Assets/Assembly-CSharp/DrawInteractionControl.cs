/*
 * Configures a draw interaction from a set of lines, each with the points the stroke has to hit.
 * On wake, every hit point that has a collider is resized by the shared collider size manager. On
 * destroy, the object is taken out of the game object manager.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class LineDefinition
{
	public Transform LineTransform;
	public Transform[] PointsToHit;
	public string AnimationDirectionPostFix = string.Empty;
}

public class DrawInteractionControl : MonoBehaviour
{
	public LineDefinition[] LinesToDraw;
	public DrawInteractionBaseDirection InteractionDirection;
	public TrailRenderer LineParticlePrefab;
	public float ToleranceTimeGood;
	public float ToleranceTimeBad;

	[HideInInspector]
	public Transform currentPointToCheck;

	public List<string> ToolAnimationNames = new List<string>();

	public string ToolAnimationName = string.Empty;

	private void Awake()
	{
		foreach (LineDefinition definition in LinesToDraw)
		{
			foreach (Transform t in definition.PointsToHit)
			{
				// Points without a collider are skipped, so only collider-backed points are
				// rescaled.
				if (t.collider != null)
				{
					ColliderSizeMgr.Instance.RescalePatternCollider(t.collider);
				}
			}
		}
	}

	private void OnDestroy()
	{
		GameObjectMgr.Instance.RemoveGameObject(gameObject);
	}
}

/*
 * Draws a trail that follows a pointer path and tests whether that path passed near target
 * transforms in order. Init must run first: it creates the trail instance and records the parent
 * used for depth. AddPoint stores each world point for hit testing and a camera-projected point
 * for drawing, then moves the trail emitter. Reset clears both lists for a new path, and CleanUp
 * destroys the trail instance.
 */
using System.Collections.Generic;
using UnityEngine;

#pragma warning disable 168
#pragma warning disable 252
#pragma warning disable 628

public class LineHelper
{
    #pragma warning restore 219
    #pragma warning restore 414
    #pragma warning disable 169
    #pragma warning restore 109
    #pragma warning restore 114
    #pragma warning restore 108
    #pragma warning restore 162
    #pragma warning restore 164
    #pragma warning restore 167
    
    private TrailRenderer m_LineParticles;
    private Transform m_EmmiterPosition;
    /// <summary>
    /// Holds the prefab's TrailRenderer.time so it can be restored after the trail was hidden by
    /// setting time to 0.
    /// </summary>
    private float m_StartEmissionRate;
    private Transform m_Parent;
    private string m_Offset;

    private List<Vector3> m_WorldPoints = new List<Vector3>();
    private List<Vector2> m_LinePoints = new List<Vector2>();

    public void Init(TrailRenderer lineParticles, Transform parent, string offset)
    {
        m_Offset = offset;
        m_LineParticles = GameObject.Instantiate(lineParticles) as TrailRenderer;
        m_EmmiterPosition = m_LineParticles.transform;
        m_Parent = parent;
        m_LineParticles.enabled = false;
        m_StartEmissionRate = m_LineParticles.time;
        m_LineParticles.time = 0;
    }

    public void Reset()
    {
        m_WorldPoints.Clear();
        m_LinePoints.Clear();
        if (m_LineParticles != null)
        {
            m_LineParticles.enabled = false;
            m_LineParticles.time = 0;
        }
    }

    internal void CleanUp()
    {
        if (m_LineParticles != null)
        {
            GameObject.Destroy(m_LineParticles.gameObject);
        }
    }

    public void AddPoint(Vector3 worldPos, Vector2 screenPos)
    {
        m_WorldPoints.Add(worldPos);
        Ray ray = CameraMgr.Instance.GetCameraByTag("MainCamera").ScreenPointToRay(screenPos);
        // Ray parameter where the ray reaches z = 0; subtracting 6 moves the point 6 units back
        // along the ray toward the camera. With the origin at z = -10 and the ray along +z, 10 - 6
        // = 4 gives a point at z = -6.
        float distance = -ray.origin.z / ray.direction.z;
        distance -= 6;
        Vector3 vec = ray.GetPoint(distance);
        m_LinePoints.Add(vec);
        UpdateLines();
    }

    private void UpdateLines()
    {
        // On the first point the emitter jumps there while time is still 0, so no streak is drawn
        // from its old place; from the second point on, time is restored and the trail shows. Both
        // lists grow together in AddPoint, so m_WorldPoints.Count - 1 is the last line point.
        if (m_LinePoints.Count == 1)
        {
            if(m_EmmiterPosition != null)
                 m_EmmiterPosition.position = new Vector3(m_LinePoints[m_WorldPoints.Count - 1].x, m_LinePoints[m_WorldPoints.Count - 1].y, m_Parent.position.z+ZOffsetMgr.Instance.GetZOffsetByTag(m_Offset));
            if (m_LineParticles!=null)
                m_LineParticles.enabled = true;
        }
        if(m_LinePoints.Count > 1 && m_EmmiterPosition != null)
        {
            m_EmmiterPosition.position = new Vector3(m_LinePoints[m_WorldPoints.Count - 1].x, m_LinePoints[m_WorldPoints.Count - 1].y, m_Parent.position.z + ZOffsetMgr.Instance.GetZOffsetByTag(m_Offset));
            m_LineParticles.enabled = true;
            m_LineParticles.time = m_StartEmissionRate;
        }
    }

    /// <summary>
    /// A target counts as hit when some world point lies within toleranceValue of it in x and y
    /// only, since the distance is taken as Vector2. hitIndexes keeps targets in the order they
    /// were first hit. distances gets one entry per point that hit a new target, holding that
    /// point's closest distance to any target within tolerance.
    /// </summary>
    internal bool CheckPoints(Transform[] toCheck, float toleranceValue, out List<float> distances)
    {
        List<int> hitIndexes = new List<int>();
        distances = new List<float>();
        float shortestDistanceInDistances = 500; //something big


        bool hit = false;
        foreach (Vector3 point in m_WorldPoints)
        {
            for (int i = 0; i < toCheck.Length; i++)
            {
                float dist = Vector2.Distance(point, toCheck[i].position);
                if (dist <= toleranceValue)
                {
                    //Check if point hits any position in position list
                    if (!hitIndexes.Contains(i))
                    {
                        hit = true;
                        hitIndexes.Add(i);
                    }

                    if (dist < shortestDistanceInDistances)
                    {
                        shortestDistanceInDistances = dist;
                    }
                }
            }

            if (hit == true)
            {
                hit = false;
                distances.Add(shortestDistanceInDistances);
            }
            shortestDistanceInDistances = 500; //something big

        }
        

        //if path not long engough, return false
        if (hitIndexes.Count < toCheck.Length)
        {
            Debug.Log("hitIndexes.Count < toCheck.Length: " + hitIndexes.Count + " < " + toCheck.Length);
            return false;
        }

        //check that path goes through positions in right order
        for (int i = 0; i < toCheck.Length; i++)
        {
            // Passing needs hitIndexes[i] >= i for each i. With three targets, a first-hit order
            // of 0,1,2 passes, while 1,0,2 fails at i = 1 because 0 < 1.
            if (hitIndexes[i] < i)
            {
                Debug.Log("hitIndexes[i] < i: " + hitIndexes[i] + " < " + i);
                return false;
            }
        }

        return true;
    }
}

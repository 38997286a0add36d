/*
 * Each frame, pushes this object back inside a box centred on the world origin whose half-sizes
 * come from the screen dimensions.
 */
using UnityEngine;

public class DecorationLimiter : MonoBehaviour 
{
    public float stageLimitFactor;
    private float m_BoardLength;
    private float m_BoardHeight;
    // Use this for initialization
	void Start () 
    {
        // Half-extents are read once. With a 1024x768 screen and factor 2 they are 512 and 384; a
        // factor of 0 gives infinite bounds, so nothing is clamped.
        m_BoardLength = Screen.width / stageLimitFactor;
        m_BoardHeight = Screen.height / stageLimitFactor;
	}
	
	// Update is called once per frame
	void Update () 
    {
        if (transform.position.x > m_BoardLength)
        {
            // Resets to 5 units inside the edge, not onto it, so x = 520 with a bound of 512
            // becomes 507.
            Vector3 LengthLimit = new Vector3(m_BoardLength - 5, transform.position.y, transform.position.z);
            transform.position = LengthLimit;
        }

        if (transform.position.x < -m_BoardLength)
        {
            Vector3 LengthLimit = new Vector3(-m_BoardLength + 5, transform.position.y, transform.position.z);
            transform.position = LengthLimit;
        }

        if (transform.position.y > m_BoardHeight)
        {
            Vector3 HeightLimit = new Vector3(transform.position.x, m_BoardHeight - 5, transform.position.z);
            transform.position = HeightLimit;
        }

        if (transform.position.y < -m_BoardHeight)
        {
            Vector3 HeightLimit = new Vector3(transform.position.x, -m_BoardHeight + 5, transform.position.z);
            transform.position = HeightLimit;
        }
	}
}

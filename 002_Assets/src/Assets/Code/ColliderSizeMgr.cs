/*
 * Enlarges touch colliders so they keep a usable physical size on screens of different pixel
 * density. Awake compares the screen's physical height with a 768-pixel, 132-dpi reference and
 * scales the two DPI-dependent minimums by the result. It also keeps the object across scene
 * loads. The Rescale methods then grow box or sphere colliders toward those minimums.
 */
using UnityEngine;

public class ColliderSizeMgr : MonoBehaviour
{
    private static ColliderSizeMgr _instance;

    public static ColliderSizeMgr Instance
    {
        get { return ClientInfo.ColliderSizeMgr; }
        set { ClientInfo.ColliderSizeMgr = value; }
    }

    public float MinAssetColliderSmallestExtent = 100f;
    public float MinPatternColliderSmallestDPIDependentExtent = 30f;
    public float MinPatternColliderSmallestExtent = 80f;
    public float MaxPatternColliderSmallestExtent = 150f;
    

    public float ReferenceHeight = 768f;
    public float ReferenceDPI = 132f;

    public float PhysicalSizeWheight = 1.2f;
    public float CollPhysicalSizeWheight = 1.2f;
    private float m_DPIScale = 1;

    public float m_DropSphereRadius = 50f;



    private float m_ReferencePhysicalHeight;
    private float m_DevicePhysicalHeight;

    void Awake()
    {
        Instance = this;

        // 768 / 132 ≈ 5.82 inches. A 1080-pixel screen at 400 dpi is 2.7 inches high, so
        // m_DPIScale ≈ 2.15 and MinAssetColliderSmallestExtent becomes 100 × (1 + 1.15 × 1.2) ≈
        // 238.
        m_ReferencePhysicalHeight = (float)ReferenceHeight / ReferenceDPI;
        
        // Screen.dpi is 0 when Unity cannot determine it. Falling back to the reference height
        // then makes the scale 1 and leaves the minimums unchanged.
        if (Screen.dpi != 0)
        {
            m_DevicePhysicalHeight = Screen.height / Screen.dpi;
        }
        else
        {
            m_DevicePhysicalHeight = m_ReferencePhysicalHeight;
        }
        
        m_DPIScale = m_ReferencePhysicalHeight / m_DevicePhysicalHeight;

        Debug.Log("Physical Height " + Screen.height / Screen.dpi);
        Debug.Log("Physical Scale " + m_DPIScale);


        MinAssetColliderSmallestExtent *= 1 + (m_DPIScale - 1) * PhysicalSizeWheight;
        MinPatternColliderSmallestDPIDependentExtent *= 1 + (m_DPIScale - 1) * PhysicalSizeWheight;
        
        DontDestroyOnLoad(Instance.gameObject);
    }


    public void RescaleAssetCollider(Collider coll)
    {
        // These are full width and height, unlike the pattern method, which compares half extents.
        float x = coll.bounds.extents.x*2;
        float y = coll.bounds.extents.y*2;
        float smallestOne = Mathf.Min(x, y);

        if (smallestOne < MinAssetColliderSmallestExtent) //scale up
        {
            // For example, with a smallest side of 50 and a minimum of 100, the factor is 2. Times
            // the 1.2 weight, that makes the box 2.4 times larger. Colliders other than
            // BoxCollider are left unchanged.
            float relFactor = MinAssetColliderSmallestExtent / smallestOne;
            
            if (coll is BoxCollider)
            {
                BoxCollider boxColl = (BoxCollider)coll;
                boxColl.size *= relFactor * PhysicalSizeWheight;
            }
        }
        else //scale BACK UP!
        {            
            if (coll is BoxCollider)
            {
                BoxCollider boxColl = (BoxCollider)coll;
                boxColl.size *= PhysicalSizeWheight;
            }
        }
    }

    public void RescalePatternCollider(Collider coll)
    {
        float x = coll.bounds.extents.x;
        float y = coll.bounds.extents.y;
        float smallestOne = Mathf.Min(x, y) ;

        if (smallestOne < MinPatternColliderSmallestDPIDependentExtent) //scale up
        {
            // For example, a half extent of 20 against a minimum of 30 multiplies the radius by
            // 1.5 × 1.2 = 1.8, and the result is then clamped to the 80 to 150 range.
            float relFactor = MinPatternColliderSmallestDPIDependentExtent / smallestOne;
            
            if (coll is SphereCollider)
            {
                SphereCollider sphereColl = (SphereCollider)coll;
                sphereColl.radius *= relFactor * CollPhysicalSizeWheight;
                
                if (sphereColl.radius > MaxPatternColliderSmallestExtent)
                {
                    sphereColl.radius = MaxPatternColliderSmallestExtent;
                }
				else if(sphereColl.radius <= MinPatternColliderSmallestExtent)
				{
					 sphereColl.radius = MinPatternColliderSmallestExtent;
				}
            }
        }
        else // scale back up
        {
            // Both branches end with the same clamp, so a sphere radius always ends between
            // MinPatternColliderSmallestExtent and MaxPatternColliderSmallestExtent.
            if (coll is SphereCollider)
            {
                SphereCollider sphereColl = (SphereCollider)coll;
                sphereColl.radius *= CollPhysicalSizeWheight;
                if (sphereColl.radius > MaxPatternColliderSmallestExtent)
                {
                    sphereColl.radius = MaxPatternColliderSmallestExtent;
                }
                else if (sphereColl.radius <= MinPatternColliderSmallestExtent)
                {
                    sphereColl.radius = MinPatternColliderSmallestExtent;
                }
            }
        }
    }

    internal float GetDropSphereRadius()
    {
        return m_DropSphereRadius;
    }
}

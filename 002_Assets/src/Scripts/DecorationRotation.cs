using UnityEngine;

/// <summary>
/// A two-finger gesture scales m_Image and rotates this transform. Lifting back below two touches
/// restores dragging.
/// </summary>
public class DecorationRotation : MonoBehaviour {

    // The decoration you want  to move/resize
    public GameObject m_RotatingDeco;
    // its image
    public Transform m_Image;
    // rotation sensitivity (how much you have to move your fingers to rotate)
    public float m_RotateSensitivity = 1f;

    // Max size of the decoration
    public float m_MaxSize;
    // Min size of the decoration
    public float m_MinSize;

    // Bool we use to know when to do some initializations
    private bool m_FirstTouch = true;

    // Touch1 and Touch2 are the 2 positions of the fingers/mouse this frame
    // LastTouch1 and LastTouch2 are those positions the last frame (for rotation comparison)
    private Vector3 m_Touch1, m_Touch2, m_Reference, m_LastTouch1, m_LastTouch2; 
    private Vector3 m_Rotation;

    // Angle of rotation calculated using fingers
    private float m_gestureRotation;

    void Update()
    {
        // Check if we have 2 touches
        if (Input.touchCount == 2)
        {
            // Calculate raycast from mouse/finger to see if we selected the decoration
            Ray ray = Camera.mainCamera.ScreenPointToRay(Input.GetTouch(0).position);
            Ray ray2 = Camera.mainCamera.ScreenPointToRay(Input.GetTouch(1).position);
            RaycastHit hit;

            // If a ray hits nothing, that touch keeps its value from the previous frame.
            if (Physics.Raycast(ray, out hit))
            {
                m_Touch1 = hit.point;
            }
            if (Physics.Raycast(ray2, out hit))
            {
                m_Touch2 = hit.point;
            }

            // Seeding the last touches with the current ones makes the first frame give a scale
            // ratio of 1 and an angle of 0.
            if (m_FirstTouch)
            {
                // if its finally the first touch then make it the last touch
                m_LastTouch1 = m_Touch1;
                m_LastTouch2 = m_Touch2;

                // We need to do this because you have to touch the decoration to activate
                // rotate and move phase, or we will never be able to select the decoration
                // from the stage
                if (!this.transform.collider.bounds.Contains(m_Touch1))
                {
                    if (!this.transform.collider.bounds.Contains(m_Touch2))
                    {
                        return;
                    }
                }

                // Activate visuals of move/resize
                // This deactivates the frame gui and activates some lights around
                this.transform.Find("Guides").gameObject.SetActive(false);
                this.transform.Find("Rotate").gameObject.SetActive(true);

                // this is to be able to rotate a decoration without needing to be locked to 90 degrees
                m_gestureRotation = 0f;
                m_FirstTouch = false;
            }

            // Disable the drag object so we don't move the decoration
            this.transform.parent.gameObject.GetComponent<UIDragObject>().enabled = false;

            this.transform.Find("Move").gameObject.SetActive(false);

                
            
            // Calculate reference vector
            m_Reference = m_LastTouch1 - m_LastTouch2;

            #region SCALE
            
            // the model must have a mesh object fit to the UIPanel size and the Image must have the exact
            // same size of the mesh at scale 1
            float localScale = m_Image.localScale.x;
            if (localScale != (m_Touch1 - m_Touch2).magnitude)
            {
                // Scale calculus
                float scale = (m_Touch1 - m_Touch2).magnitude / m_Reference.magnitude ;
                scale *= localScale;

                // checks if the scale is not bigger than max and not smaller than min
                if (scale >= m_MinSize && scale <= m_MaxSize)
                {
                    // Scales the decoration
                    m_Image.localScale = new Vector3(scale, scale, 1);
                }
            }
            #endregion

            #region ROTATION

            // Rotation angle calculus
            Vector2 v1 = (m_Touch1 - m_Touch2).normalized;
            Vector2 v2 = (m_LastTouch1 - m_LastTouch2).normalized;
            // 57.29578 is degrees per radian, converting the signed angle to degrees for
            // Quaternion.AngleAxis.
            m_gestureRotation = 57.29578f * FingerGestures.SignedAngle(v2, v1);

            // Rotates the decoration
            Quaternion q = Quaternion.AngleAxis(m_RotateSensitivity * m_gestureRotation, this.transform.forward);
            // Each frame's delta is applied on top of the current rotation, so the rotation
            // accumulates across frames.
            this.transform.rotation = q * this.transform.rotation;

            // assign current touch to last touch;
            m_LastTouch1 = m_Touch1;
            m_LastTouch2 = m_Touch2;

            #endregion ROTATION
        }
        else
        {
            // if we dont have 2 touchcount
            // Enable the draggable behaviour
            // If guides are active (we did the rotation) disable them
            if (this.transform.Find("Rotate").gameObject.activeSelf)
            {
                // The active Rotate object marks a gesture in progress, so drag and guides are
                // restored once per gesture rather than every frame.
                this.transform.parent.gameObject.GetComponent<UIDragObject>().enabled = true;
                this.transform.Find("Guides").gameObject.SetActive(true);
                m_FirstTouch = true;
                this.transform.Find("Rotate").gameObject.SetActive(false);
            }
        }
    }
}

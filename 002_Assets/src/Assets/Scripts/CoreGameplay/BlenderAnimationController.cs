/*
 * Runs a blender's on/off switch: a tap toggles the state, sets the switch sprite and plays the
 * lid clip. Once that clip's length has passed, it starts or stops the texture scroll on the item
 * in the third fill slot through the _ScrollSpeed of its materials. Update puts the right switch
 * sprite back whenever the sprite shows a name without "Switch".
 */
using UnityEngine;

public class BlenderAnimationController : MonoBehaviour
{

    public bool m_BlenderOn;
    public Animation m_LidAnim;
    public UISprite m_SwitchSprite;
    public Transform m_SlotFill3;

    public void Update()
    {
        if (!m_SwitchSprite.spriteName.Contains("Switch"))
        {
            if (m_BlenderOn)
            {
                m_SwitchSprite.spriteName = "Blender_Switch_On";
            }
            else
            {
                m_SwitchSprite.spriteName = "Blender_Switch_Off";
            }
        }
    }

    public void BlenderButtonTabed()
    {
        m_BlenderOn = !m_BlenderOn;
        if (m_BlenderOn)
        {
            m_SwitchSprite.spriteName = "Blender_Switch_On";
            m_LidAnim.Play("BlenderLid_Closed");

            // Invoke finds the method by its name string, so renaming StartRotating or
            // StopRotating breaks this without a compile error.
            Invoke("StartRotating", m_LidAnim.GetClip("BlenderLid_Closed").length);
        } else
        {
            m_SwitchSprite.spriteName = "Blender_Switch_Off";
            m_LidAnim.Play("BlenderLid_Open");
            Invoke("StopRotating", m_LidAnim.GetClip("BlenderLid_Open").length);
        }
    }

    public void StopRotating()
    {
        var item = m_SlotFill3.GetComponentInChildren<ItemAssetController>();
        if (item != null)
        {
            foreach (var renderer in item.GetComponentsInChildren<SkinnedMeshRenderer>())
            {
                // Renderer.materials returns instances for this renderer, so the speed change
                // affects only this item, not the shared material asset.
                foreach (var mat in renderer.materials)
                {
                    Debug.Log(renderer.sharedMaterial.name);
                    Debug.Log(renderer.sharedMaterial.HasProperty("_ScrollSpeed"));
                    if (mat.HasProperty("_ScrollSpeed"))
                    {
                        mat.SetVector("_ScrollSpeed", new Vector4(0f,0f,0f,0f));
                    }
                }
            }
        }
    }

    public void StartRotating()
    {
        var item = m_SlotFill3.GetComponentInChildren<ItemAssetController>();
        if (item != null)
        {        
            foreach (var renderer in item.GetComponentsInChildren<SkinnedMeshRenderer>())
            {
                foreach (var mat in renderer.materials)
                {
                    Debug.Log(renderer.sharedMaterial.name);
                    Debug.Log(renderer.sharedMaterial.HasProperty("_ScrollSpeed"));
                    if (mat.HasProperty("_ScrollSpeed"))
                    {
                        // Only x is set, to 8 while running; StopRotating writes all zeros.
                        mat.SetVector("_ScrollSpeed", new Vector4(8f, 0f, 0f, 0f));                        
                    }
                }
            }
        }
    }

}

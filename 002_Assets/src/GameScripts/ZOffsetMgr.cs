using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the z offset of each layer of the cooking scenes (dragged objects, guides, patterns, open doors, draw lines).
/// </summary>
public class ZOffsetMgr : MonoBehaviour
{
    public List<string> m_Tags = new List<string>();
    public List<float> m_ZOffsets = new List<float>();

    public static ZOffsetMgr Instance
    {
        get { return ClientInfo.ZOffsetMgr; }
        set { ClientInfo.ZOffsetMgr = value; }
    }

    private void Awake()
    {
        Instance = this;
        DontDestroyOnLoad(gameObject);
    }

    public float GetZOffsetByTag(string tag)
    {
        int index = m_Tags.IndexOf(tag);
        if (index < 0)
        {
            Debug.LogError("ZOffsetMgr: No z offset for tag " + tag);
            return 0.0f;
        }
        return m_ZOffsets[index];
    }
}

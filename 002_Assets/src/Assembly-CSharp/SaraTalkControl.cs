/*
 * Animates the character's mouth while the shared sound source plays, and swaps the atlas of its
 * child sprites to match the active cookbook. Awake applies the cookbook atlas once. While
 * m_EnableTalk is set, Update samples the audio output each frame and shows a random speaking
 * mouth at most every m_TimeBetweenChange seconds when the signal is audible. On silence it shows
 * an idle or smiling mouth, and it switches itself off when playback stops.
 */
using UnityEngine;

public class SaraTalkControl : MonoBehaviour {

	public UISprite m_Mouth;
    public UISprite m_Hair;
	public string m_LookingSide;
    public AudioClip m_Audio;
    public bool m_EnableTalk;
    public float m_ActualSample;
    /// <summary>
    /// Suffixes for the speaking mouth sprites; each one forms a name such as Mouth_Side_Speak_A.
    /// </summary>
    public string[] m_TalkEndings = new string[] {"A","E","F","L","M","O","U"};
    public float m_TimeUntilChange;
    public float m_TimeBetweenChange = 0.1f;
    
    private void Awake()
    {
        RefreshSarahSprites();
    }
    
    public void RefreshSarahSprites()
    {
        RefreshSarahSprites(false);
    }
    
    /// <summary>
    /// With standard set or no cookbook selected, the shared Italian/Mexican atlas is used;
    /// otherwise the cookbook picks the atlas, and unknown cookbooks get the Sara atlas. If the
    /// atlas lookup fails, no sprite changes.
    /// </summary>
    public void RefreshSarahSprites(bool standard)
    {
        if(RecipeMgr.m_ActualCookBook != null && !standard)
        {
            UIAtlas atlas = null;
        
            if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy"))
            {
                if(UIAtlasMgr.Instance.TryGetAtlas("Sara_ItalianAndMexican", out atlas))
                {
                    Debug.Log("ATLAS: " + atlas.name);
                    // GetComponentsInChildren here returns only active child sprites;
                    // MakePixelPerfect resizes each one to its sprite in the new atlas.
                    foreach(UISprite sprite in GetComponentsInChildren<UISprite>())
                    {
                        sprite.atlas = atlas;
                        sprite.MakePixelPerfect();
                    }
                }
            }
            else if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
            {
                if(UIAtlasMgr.Instance.TryGetAtlas("Sara_ItalianAndMexican", out atlas))
                {
                    Debug.Log("ATLAS: " + atlas.name);
                    foreach(UISprite sprite in GetComponentsInChildren<UISprite>())
                    {
                        sprite.atlas = atlas;
                        sprite.MakePixelPerfect();
                    }
                }
            }
            else if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_xmas"))
            {
                if(UIAtlasMgr.Instance.TryGetAtlas("Sara_Christmas", out atlas))
                {
                    Debug.Log("ATLAS: " + atlas.name);
                    foreach(UISprite sprite in GetComponentsInChildren<UISprite>())
                    {
                        sprite.atlas = atlas;
                        sprite.MakePixelPerfect();
                    }
                }
            }
            else //standard
            {
                if(UIAtlasMgr.Instance.TryGetAtlas("Sara", out atlas))
                {
                    Debug.Log("ATLAS: " + atlas.name);
                    foreach(UISprite sprite in GetComponentsInChildren<UISprite>())
                    {
                        sprite.atlas = atlas;
                        sprite.MakePixelPerfect();
                    }
                }
            }
        }
        else //standard
        {
            UIAtlas atlas = null;
        
            if(UIAtlasMgr.Instance.TryGetAtlas("Sara_ItalianAndMexican", out atlas))
            {
                Debug.Log("ATLAS: " + atlas.name);
                foreach(UISprite sprite in GetComponentsInChildren<UISprite>())
                {
                    sprite.atlas = atlas;
                    sprite.MakePixelPerfect();
                }
            }
        }
    }
    
    /// <summary>
    /// Resets the endings and timers; it does not set m_EnableTalk, so Update stays idle until that
    /// flag is true.
    /// </summary>
    public void Init(string clipname, bool standard)
    {
        m_TalkEndings = new string[] {"A","E","F","L","M","O","U"};
        m_ActualSample = 0.0f;
        m_TimeUntilChange = m_TimeBetweenChange;
    }
    
    void Update()
    {
        if(m_EnableTalk)
        {
            m_ActualSample += Time.deltaTime;
            // The countdown limits mouth changes to one per m_TimeBetweenChange; at 0.1 s that is
            // up to ten a second.
            m_TimeUntilChange -= Time.deltaTime;
            
            if(AudioMgr.Instance.clip != null && AudioMgr.Instance.m_SoundSource.isPlaying)
            {
                // Reads the latest two output samples of channel 0 and treats the first as audible
                // when its magnitude is at least 0.0008.
                if(AudioMgr.Instance.m_SoundSource.GetOutputData(2, 0)[0] <= -0.0008f
				|| AudioMgr.Instance.m_SoundSource.GetOutputData(2, 0)[0] >= 0.0008f
				)
				{
                    if(m_TimeUntilChange <= 0.0f)
                    {
                        // Random.Range with ints excludes the upper bound, so the index covers
                        // every ending.
                        m_Mouth.spriteName = "Mouth_" + m_LookingSide + "_Speak_" + m_TalkEndings[Random.Range(0, m_TalkEndings.Length)];
                        m_Mouth.MakePixelPerfect();
                        m_TimeUntilChange = m_TimeBetweenChange; 
                    }
				}
				else
				{
					// Below the threshold the mouth rests at once, without waiting for the change
					// timer: the side view uses Idle, any other view Smile.
					if(m_LookingSide.Equals("Side"))
	                {
	                    m_Mouth.spriteName = "Mouth_" + m_LookingSide + "_Idle";
	                    m_Mouth.MakePixelPerfect(); 
	                }
	                else
	                {
	                    m_Mouth.spriteName = "Mouth_" + m_LookingSide + "_Smile";
	                    m_Mouth.MakePixelPerfect(); 
	                }
				}
				
            }
            else
            {
                // With no clip or with playback stopped, the mouth rests and talking switches off,
                // so it must be enabled again for the next line.
                m_Audio = null;
                if(m_LookingSide.Equals("Side"))
                {
                    m_Mouth.spriteName = "Mouth_" + m_LookingSide + "_Idle";
                    m_Mouth.MakePixelPerfect(); 
                }
                else
                {
                    m_Mouth.spriteName = "Mouth_" + m_LookingSide + "_Smile";
                    m_Mouth.MakePixelPerfect(); 
                }
                m_EnableTalk = false;
            }
        }
    }
}

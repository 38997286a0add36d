/*
 * Works as a persistent audio hub with three sources: one for music, one for action and voice
 * sounds, and one for tool working sounds. Their mute state mirrors the current player profile.
 * Awake publishes the instance through ClientInfo, keeps it across scene loads and reads
 * SoundSettings and MusicSettings. The Turn…On methods write those settings back and save the
 * profile, and OnApplicationFocus reapplies them after the first focus event. Clips are loaded by
 * name: music and working sounds come from Resources folders, and voice lines come from Resources
 * or the storage wrapper with a language prefix taken from the user_language pref. Invoke timers
 * clear clips once they finish.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// Klasse, die die Abspielung von Sounds kontrollieren soll.
/// </summary>
public class AudioMgr : MonoBehaviour
{
    /// <summary>
    /// Audioquelle für das Abspielen von Musik.
    /// </summary>
    public AudioSource m_MusicSource;

    /// <summary>
    /// Audioquelle für das Abspielen von Geräuschen die bei Aktionen entstehen (zB. Mülleimer).
    /// </summary>
    public AudioSource m_SoundSource;

    /// <summary>
    /// Audioquelle für das Abspielen von Geräuschen die bei benutzung von Werkzeugen entstehen (zB. Mixer, Blender).
    /// </summary>
    public AudioSource m_WorkingSource;

    /// <summary>
    /// Camera die zum Abspielen der Sounds dient.
    /// Da die Camera auch als event-Emitter seperat den Musicmanager beeinflusst, gibt es hier eine Variable, der Camera die für das Abspielen der Sounds genutzt wird.
    /// </summary>
    public Camera m_Cam;

    /// <summary>
    /// These are cached on/off states that IsSoundOn and IsMusicOn return. Awake, focus changes and
    /// the Turn…On methods set them.
    /// </summary>
    private bool m_SoundOn = true;
    private bool m_MusicOn = true;
    /// <summary>
    /// Holds the last voice clip loaded by the voice methods. DeleteVoiceClip clears it when its
    /// timer fires.
    /// </summary>
    public AudioClip clip;
    private AudioClip m_MusicClip;
    private AudioClip m_WorkingClip;
    /// <summary>
    /// Fade state for VoiceFadeOut. While m_EnableFadeOut is set, Update counts m_FadeCounter down
    /// from m_FadeOutTime.
    /// </summary>
    private bool m_EnableFadeOut;
    private float m_FadeCounter;
    private static AudioMgr _instance;
    /// <summary>
    /// Levels loaded from the profile. A value above 0 means on, and 0 means off.
    /// </summary>
    private float m_SoundVolume = 1;
    private float m_MusicVolume = 1;
    /// <summary>
    /// Lets OnApplicationFocus skip the first focus event, so it does not reapply what Awake has
    /// just set.
    /// </summary>
    private bool firstFocus = true;
    /// <summary>
    /// Length of a voice fade in seconds.
    /// </summary>
    private float m_FadeOutTime = 0.5f;

    /// <summary>
    /// Set when a music clip is started, and cleared by StopLoopingMusic.
    /// </summary>
    public bool MusicIsPlaying { get; set; }

    /// <summary>
    /// The instance lives in ClientInfo.AudioMgr, so reads through this property and through
    /// ClientInfo see the same object.
    /// </summary>
    public static AudioMgr Instance
    {
        get { return ClientInfo.AudioMgr; }
        set { ClientInfo.AudioMgr = value; }
    }    

    private void Awake()
    {
        Instance = this;
        MusicIsPlaying = false;
        // Keeps the manager alive across scene loads, so Instance stays valid after a scene
        // change.
        DontDestroyOnLoad(Instance.gameObject);
        // TurnSoundOn stores 0 or 1 in the profile. Any value above 0 unmutes both the sound and
        // working sources, and 0 or less mutes both.
        m_SoundVolume = ProfileMgr<Player>.GetProfileMgr().CurrentProfile.SoundSettings;
        if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.SoundSettings > 0)
        {
            m_SoundOn = true;
            m_SoundSource.mute = false;
            m_WorkingSource.mute = false;
        }
        else
        {
            m_SoundOn = false;
            m_SoundSource.mute = true;
            m_WorkingSource.mute = true;
        }

        // Music follows the same rule on its own source.
        m_MusicVolume = ProfileMgr<Player>.GetProfileMgr().CurrentProfile.MusicSettings;
        if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.MusicSettings > 0)
        {
            m_MusicOn = true;
            m_MusicSource.mute = false;
        }
        else
        {
            m_MusicOn = false;
            m_MusicSource.mute = true;
        }
    }

    /// <summary>
    /// Setzt die Einstellung für die Sounds.
    /// </summary>
    public void TurnSoundOn(bool state)
    {
        if (state)
        {
            m_SoundOn = true;
            m_SoundVolume = 1;
            m_SoundSource.mute = false;
            m_WorkingSource.mute = false;
            ProfileMgr<Player>.GetProfileMgr().CurrentProfile.SoundSettings = 1;
        }
        else
        {
            m_SoundOn = false;
            m_SoundVolume = 0;
            m_SoundSource.mute = true;
            m_WorkingSource.mute = true;
            ProfileMgr<Player>.GetProfileMgr().CurrentProfile.SoundSettings = 0;
        }

        // Saving here lets Awake and OnApplicationFocus restore the same choice later.
        ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
    }

    /// <summary>
    /// Setzt die Einstellung für die Musik.
    /// </summary>
    public void TurnMusicOn(bool state)
    {
        if (state)
        {
            m_MusicOn = true;
            m_MusicVolume = 1;
            m_MusicSource.mute = false;
            PlayerOperations.CurrentPlayer.MusicSettings = 1;
        }
        else
        {
            m_MusicOn = false;
            m_MusicVolume = 0;
            m_MusicSource.mute = true;
            PlayerOperations.CurrentPlayer.MusicSettings = 0;
        }

        ProfileMgr<Player>.GetProfileMgr().SaveCurrentProfile();
    }

    /// <summary>
    /// Spielt die übergebene Musik-Datei ab.
    /// Wenn eine andere Musikdatei schon abgespielt wird, wird deren Abspielton unterbrochen.
    /// </summary>
    /// <param name="music"> programmname des Musikfiles ohne Endung. Liegt im Resourcenordner "Music".</param>
    public void PlayMusicLoop(string music)
    {
        // Loads from Resources/Music/<music>. If the clip is missing, the method only logs an
        // error, and whatever the music source was playing keeps playing.
        m_MusicClip = Resources.Load("Music/" + music) as AudioClip;

        if (m_MusicClip != null)
        {
            MusicIsPlaying = true;
            m_MusicSource.clip = m_MusicClip;
            m_MusicSource.loop = true;
            Debug.Log("Play Music! ");
            m_MusicSource.Play();
        }
        else
        {
            Debug.LogError("Kein Musicfile: " + music);
        }
    }

    /// <summary>
    /// Stops the music and clears both the stored clip and the source's clip through
    /// DeleteMusicClip.
    /// </summary>
    public void StopLoopingMusic()
    {
        m_MusicSource.Stop();
        MusicIsPlaying = false;
        DeleteMusicClip();
    }

    /// <summary>
    /// Spielt einmalig die übergebene Musik-Datei ab.
    /// </summary>
    /// <param name="music"></param>
    public void PlayMusicOneShot(string music)
    {
        // Looping is switched off first, so a clip the source is already playing ends at its end
        // instead of repeating.
        m_MusicSource.loop = false;
        m_MusicClip = Resources.Load("Music/" + music) as AudioClip;

        if (m_MusicClip != null)
        {
            MusicIsPlaying = true;
        }

        m_MusicSource.PlayOneShot(m_MusicClip);
    }

    /// <summary>
    /// Spielt einmalig die übergebene WorkingSound-Datei ab.
    /// </summary>
    public void PlayWorkingSoundOneShot(string sound)
    {
        Debug.Log("Play Workingsound: " + sound);

        // Loads from Resources/WorkingSound. The stored reference is cleared after the clip's
        // length, so a 2.5 s clip is released 2.5 s later.
        m_WorkingClip = Resources.Load("WorkingSound/" + sound) as AudioClip;

        if (m_WorkingClip != null)
        {
            m_WorkingSource.PlayOneShot(m_WorkingClip);
            Invoke("DeleteWorkingClip", m_WorkingClip.length);
        }
    }

    /// <summary>
    /// Coroutine version of the one-shot. The clip is loaded at once but played only after delay
    /// seconds. It has an effect only when run through StartCoroutine, because calling the iterator
    /// method alone runs none of its body.
    /// </summary>
    public IEnumerator PlayWorkingSoundOneShot(string sound, float delay)
    {
        m_WorkingClip = Resources.Load("WorkingSound/" + sound) as AudioClip;
        yield return new WaitForSeconds(delay);
        if (m_WorkingClip != null)
        {
            m_WorkingSource.PlayOneShot(m_WorkingClip);
            Invoke("DeleteWorkingClip", m_WorkingClip.length);
        }
    }

    /// <summary>
    /// Spielt die übergebene WorkingSound-Datei ab. Die Datei wird in loop abgespielt.
    /// Wenn eine andere Datei schon abgespielt wird, wird deren Abspielton unterbrochen.
    /// </summary>
    public void PlayWorkingSoundLoop(string sound)
    {
        Debug.Log("Play Workingsoundloop: " + sound);
        // Loop is set before the clip is swapped, so the new clip repeats. Play restarts the
        // source, which cuts off the working clip it was playing.
        m_WorkingSource.loop = true;
        m_WorkingClip = Resources.Load("WorkingSound/" + sound) as AudioClip;

        if (m_WorkingClip != null)
        {
            m_WorkingSource.clip = m_WorkingClip;
            m_WorkingSource.Play();
        }
    }

    /// <summary>
    /// Stoppt alle WorkingSound-Clips.
    /// </summary>
    public void StopWorkingSounds()
    {
        // Stops the working source without changing its loop flag or its clip.
        m_WorkingSource.Stop();
    }

    /// <summary>
    /// Stoppt die looping workingClips.
    /// </summary>
    public void StopWorkingSoundLoop()
    {
        // Only turns looping off and drops the stored reference. The source keeps its clip and
        // plays it through to the end once more.
        m_WorkingSource.loop = false;
        DeleteWorkingClip();
    }

    /// <summary>
    /// Plays a voice line from Resources/Voice/&lt;prefix&gt;&lt;voice&gt;, with the prefix chosen
    /// from the user_language pref. French, German, Italian and Spanish use the pref value plus an
    /// underscore. Portuguese uses Portuguese__Brazil_, and every other value uses
    /// English__United_States_. For example, the pref German with voice Hello loads
    /// Voice/German_Hello.
    /// </summary>
    public void PlayStandardVoiceSoundOneShot(string voice, SaraTalkControl tk)
    {
        // Cancels a pending clear from the previous voice line, so that timer cannot stop the new
        // line early.
        CancelInvoke("DeleteVoiceClip");
        // Wir stoppen den vorhandenen Sound, damit der Sound nicht doppelt kommt
        if (m_SoundSource.isPlaying)
        {
            m_SoundSource.Stop();
        }
        string language = DIContainer.GetPlayerPrefsService().GetString("user_language");
        Debug.LogWarning("Langugage to play: " + language);
        // The Portuguese__Brazil_ pref value matches here rather than in the Portuguese branch, so
        // it gets the English clip.
        if (language.Equals("English__United_States_") || language.Equals("Portuguese__Brazil_"))
        {
            voice = "English__United_States_" + voice;
            Debug.LogWarning("Play voice: " + voice);
            clip = Resources.Load("Voice/" + voice) as AudioClip;

            if (clip != null)
            {
                if (m_SoundSource.isPlaying)
                {
                    m_SoundSource.Stop();
                }
                m_SoundSource.clip = clip;
                m_SoundSource.Play();
                // On success, tk's talk flag is set and the clip is cleared after its length. When
                // the clip is missing, tk is left as it was.
                tk.m_EnableTalk = true;
                Invoke("DeleteVoiceClip", clip.length);
            }
            else
            {
                Debug.LogError("No sound filename: " + voice);
            }
        }

        else if (language.Equals(SystemLanguage.French.ToString()) ||
                 language.Equals(SystemLanguage.German.ToString()) ||
                 language.Equals(SystemLanguage.Italian.ToString()) ||
                 language.Equals(SystemLanguage.Spanish.ToString())
                 )
        {
            voice = language + "_" + voice;
             Debug.LogWarning("Play voice: " + voice);
             clip = Resources.Load("Voice/" + voice) as AudioClip;

             if (clip != null)
             {
                 if (m_SoundSource.isPlaying)
                 {
                     m_SoundSource.Stop();
                 }
                 m_SoundSource.clip = clip;
                 m_SoundSource.Play();
                 tk.m_EnableTalk = true;
                 Invoke("DeleteVoiceClip", clip.length);
             }
            else
             {
                 Debug.LogError("No sound filename: " + voice);
             }  
        }

        else if (language.Equals(SystemLanguage.Portuguese.ToString()))
        {
             voice = "Portuguese__Brazil_" + voice;
             Debug.LogWarning("Play voice: " + voice);
             clip = Resources.Load("Voice/" + voice) as AudioClip;

             if (clip != null)
             {
                 if (m_SoundSource.isPlaying)
                 {
                     m_SoundSource.Stop();
                 }
                 m_SoundSource.clip = clip;
                 m_SoundSource.Play();
                 tk.m_EnableTalk = true;
                 Invoke("DeleteVoiceClip", clip.length);
             }
             else
             {
                 Debug.LogError("No sound filename: " + voice);
             }  
        }

        else
        {
            voice = "English__United_States_" + voice;
            Debug.LogWarning("Play else voice: " + voice);
            clip = Resources.Load("Voice/" + voice) as AudioClip;

            if (clip != null)
            {
                if (m_SoundSource.isPlaying)
                {
                    m_SoundSource.Stop();
                }
                m_SoundSource.clip = clip;
                m_SoundSource.Play();
                tk.m_EnableTalk = true;
                Invoke("DeleteVoiceClip", clip.length);
            }
            else
            {
                Debug.LogError("No sound filename: " + voice);
            }  
        }
    }

    /// <summary>
    /// Spielt die übergebene Voicesound-Datei ab.
    /// </summary>
    public void PlayVoiceSoundOneShot(string voice, SaraTalkControl tk)
    {
        // Uses the same language selection as PlayStandardVoiceSoundOneShot, but clips come from
        // the storage wrapper by key. French, German, Italian, Spanish and Portuguese fall back to
        // the English key when the localized clip is missing. The pending clear is cancelled
        // first, as in the standard version.
        CancelInvoke("DeleteVoiceClip");
        // Wir stoppen den vorhandenen Sound, damit der Sound nicht doppelt kommt
        if (m_SoundSource.isPlaying)
        {
            m_SoundSource.Stop();
        }
        string language = DIContainer.GetPlayerPrefsService().GetString("user_language");
        if (language.Equals("English__United_States_") || language.Equals("Portuguese__Brazil_"))
        {
            voice = "English__United_States_" + voice;
            Debug.LogWarning("Play voice: " + voice);
            clip = (AudioClip)DIContainer.GetStorageSystemWrapper().GetExtensionObject(voice);

            if (clip != null)
            {
                if (m_SoundSource.isPlaying)
                {
                    m_SoundSource.Stop();
                }
                m_SoundSource.clip = clip;
                m_SoundSource.Play();
                tk.m_EnableTalk = true;
                Invoke("DeleteVoiceClip", clip.length);
            }
            else
            {
                Debug.LogError("No sound filename: " + voice);
            }
        }

        else if (language.Equals(SystemLanguage.French.ToString()) ||
                 language.Equals(SystemLanguage.German.ToString()) ||
                 language.Equals(SystemLanguage.Italian.ToString()) ||
                 language.Equals(SystemLanguage.Spanish.ToString())
                 )
        {
            // The English key is kept as a fallback before voice is overwritten with the localized
            // key.
            string tmpDEVoice = "English__United_States_" + voice;
            voice = language + "_" + voice;

            Debug.LogWarning("Play voice: " + voice);

             clip = (AudioClip)DIContainer.GetStorageSystemWrapper().GetExtensionObject(voice);
            if (clip != null)
            {
                if (m_SoundSource.isPlaying)
                {
                    m_SoundSource.Stop();
                }
                m_SoundSource.clip = clip;
                m_SoundSource.Play();
                tk.m_EnableTalk = true;
                Invoke("DeleteVoiceClip", clip.length);
            }
            else
            {
                // The localized clip is missing, so this retries with the English key. The error
                // log below still names the localized key.
                clip = (AudioClip)DIContainer.GetStorageSystemWrapper().GetExtensionObject(tmpDEVoice);
                // This uses UnityEngine.Object's bool conversion, which is false for null and for
                // destroyed objects.
                if (clip)
                {
                    if (m_SoundSource.isPlaying)
                    {
                        m_SoundSource.Stop();
                    }
                    m_SoundSource.clip = clip;
                    m_SoundSource.Play();
                    tk.m_EnableTalk = true;
                    Invoke("DeleteVoiceClip", clip.length);
                }
                else
                {
                    Debug.LogError("No sound filename: " + voice);
                }
            }
        }

        else if (language.Equals(SystemLanguage.Portuguese.ToString()))
        {
            string tmpDEVoice  = "English__United_States_" + voice;

            voice = "Portuguese__Brazil_" + voice;
            Debug.LogWarning("Play voice: " + voice);
            
            clip = (AudioClip)DIContainer.GetStorageSystemWrapper().GetExtensionObject(voice);
            
            if (clip != null)
            {
                if (m_SoundSource.isPlaying)
                {
                    m_SoundSource.Stop();
                }
                m_SoundSource.clip = clip;
                m_SoundSource.Play();
                tk.m_EnableTalk = true;
                Invoke("DeleteVoiceClip", clip.length);
            }
             else
            {
                clip = (AudioClip)DIContainer.GetStorageSystemWrapper().GetExtensionObject(tmpDEVoice);
                if (clip)
                {
                    if (m_SoundSource.isPlaying)
                    {
                        m_SoundSource.Stop();
                    }
                    m_SoundSource.clip = clip;
                    m_SoundSource.Play();
                    tk.m_EnableTalk = true;
                    Invoke("DeleteVoiceClip", clip.length);
                }
                else
                {
                    Debug.LogError("No sound filename: " + voice);
                }
            }
        }

        else
        {
            voice = "English__United_States_" + voice;
            clip = (AudioClip)DIContainer.GetStorageSystemWrapper().GetExtensionObject(voice);

            if (clip != null)
            {
                if (m_SoundSource.isPlaying)
                {
                    m_SoundSource.Stop();
                }
                m_SoundSource.clip = clip;
                m_SoundSource.Play();
                tk.m_EnableTalk = true;
                Invoke("DeleteVoiceClip", clip.length);
            }
            else
            {
                Debug.LogError("No sound filename: " + voice);
            }
        }
    }

    public bool IsSoundOn()
    {
        return m_SoundOn;
    }

    public bool IsMusicOn()
    {
        return m_MusicOn;
    }

    /*
	 * Löscht den aktuellen Musicclip.
	*/
    private void DeleteMusicClip()
    {
        // Called by StopLoopingMusic. It stops the source again and detaches its clip.
        m_MusicClip = null;
        m_MusicSource.Stop();
        m_MusicSource.clip = null;
    }

    /*
     * Löscht den aktuellen VoiceClip.
     */
    private void DeleteVoiceClip()
    {
        // The Invoke timers run this once a voice clip's length has passed, so the sound source
        // stops and detaches the clip.
        clip = null;
        m_SoundSource.Stop();
        m_SoundSource.clip = null;
    }

    /*
     * Löscht den aktuellen Workingsoundclip.
     */
    private void DeleteWorkingClip()
    {
        // Only drops the reference. The working source is not stopped.
        m_WorkingClip = null;
    }

    /// <summary>
    /// Sara voice fading not sound!!!
    /// </summary>
    public void VoiceFadeOut()
    {
        // A fade starts only while the sound source is playing and the stored sound level is above
        // 0.
        if (m_SoundSource.isPlaying && m_SoundVolume > 0.0f)
        {
            m_EnableFadeOut = true;
            m_FadeCounter = m_FadeOutTime;
        }
    }

    private void Update()
    {
        if (m_EnableFadeOut)
        {
            // Counts down by frame time. With the 0.5 s fade, after 0.2 s the counter is 0.3 and
            // m_SoundVolume becomes 0.3 / 0.5 = 0.6.
            m_FadeCounter -= Time.deltaTime;
            if (m_FadeCounter > 0)
            {
                m_SoundVolume = m_FadeCounter / m_FadeOutTime;
            }
            else
            {
                // At the end the source is stopped and the stored level goes back to 1, ready for
                // the next voice line.
                m_EnableFadeOut = false;
                m_SoundSource.Stop();
                m_SoundVolume = 1;
            }
        }
    }

    private void OnApplicationFocus(bool focused)
    {
        if (firstFocus)
        {
            firstFocus = false;
            return;
        }

        // Regaining focus reapplies the profile settings exactly as Awake does. Losing focus mutes
        // all three sources and leaves the on/off flags unchanged, so the next focus restores
        // them.
        if (focused)
        {
            Debug.Log("Focused in AudioMgr");

            m_SoundVolume = ProfileMgr<Player>.GetProfileMgr().CurrentProfile.SoundSettings;
            if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.SoundSettings > 0)
            {
                m_SoundOn = true;
                m_SoundSource.mute = false;
                m_WorkingSource.mute = false;
            }
            else
            {
                m_SoundOn = false;
                m_SoundSource.mute = true;
                m_WorkingSource.mute = true;
            }

            m_MusicVolume = ProfileMgr<Player>.GetProfileMgr().CurrentProfile.MusicSettings;
            if (ProfileMgr<Player>.GetProfileMgr().CurrentProfile.MusicSettings > 0)
            {
                m_MusicOn = true;
                m_MusicSource.mute = false;
            }
            else
            {
                m_MusicOn = false;
                m_MusicSource.mute = true;
            }
        }
        else
        {
            Debug.Log("Lost focus in AudioMgr");
            m_SoundSource.mute = true;
            m_WorkingSource.mute = true;
            m_MusicSource.mute = true;
        }
    }

    public void TurnMusicDown()
    {
        // Sets the music source volume directly: 0.1 to duck and 1 to restore. Neither mute state
        // nor the profile changes.
        m_MusicSource.volume = 0.1f;
    }

    public void TurnMusicUp()
    {
        m_MusicSource.volume = 1;
    }
}

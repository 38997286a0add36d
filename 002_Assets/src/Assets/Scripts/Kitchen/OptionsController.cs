/*
 * Keeps the options icons in step with settings. The language icon follows every LocaChanged
 * event, and the sound icon toggles with the global listener volume.
 */
using UnityEngine;

using Bellanor.SarasCookingClass.Localization;

public class OptionsController : MonoBehaviour
{
    public UISprite m_CurrentLanguageIcon;
    public UISprite m_SoundIcon;

    private void Awake()
    {
        LocaInitializer.LocaChanged += LocaInitializer_LocaChanged;
        // Applies the stored language at start, so the icon is right before any change event
        // fires.
        LocaInitializer_LocaChanged(DIContainer.GetPlayerPrefsService().GetString("user_language"));
    }

    private void m_SoundButton_Clicked()
    {
        // Only a volume of exactly 0 counts as off. Any other value is muted and shows Sound_Off.
        if(AudioListener.volume == 0)
        {
            m_SoundIcon.spriteName = "Sound_On";
            AudioListener.volume = 1.0f;
        }
        else
        {
            m_SoundIcon.spriteName = "Sound_Off";
            AudioListener.volume = 0.0f;
        }

        Debug.Log(AudioListener.volume);
    }

    private void LocaInitializer_LocaChanged(string newLanguage)
    {
        m_CurrentLanguageIcon.spriteName = "Language_" + newLanguage;
    }
}

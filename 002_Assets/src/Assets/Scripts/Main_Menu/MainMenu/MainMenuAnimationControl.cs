/*
 * Drives the main menu's entrance. On Awake it picks the more-games banner sprites from the saved
 * or system language, reads the unlock-all state and schedules a delayed ad. Callers then choose
 * StartAnimationsInstant, which plays every Enter animation at once and enables the buttons, or
 * StartAnimationsFirstTime, which begins a staged sequence. In that sequence Update polls the
 * logo, character and option button animations through the ready counters, and Invoke fires
 * StartCharacter, the greeting voice and StartOptions after inspector delays. The random greeting
 * index is shared by the voice, the talk control and the speech bubble text.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using Bellanor.SarasCookingClass.Localization;

public class MainMenuAnimationControl : MonoBehaviour
{
    /// <summary>
    /// Greeting variant, 1 or 2 once Update rolls it; StartSpeechBubble builds its text key from
    /// this, so it must be set before that call.
    /// </summary>
    int m_SpeechBubbleRandom = 1;

    public Animation m_LogoAnim;
    public Animation m_CharacterAnim;
    public Animation m_StartButtonAnim;
    public Animation m_OptionButtonAnim;
    public Animation m_ForParentsButtonAnim;
    public Animation m_SpeechBubbleAnim;

    public Animation m_FaceBookButton;
    public Animation m_PremiumButton;
    /// <summary>
    /// Copied from CoreStateMgr in Awake; when false the premium button is deactivated instead of
    /// animated.
    /// </summary>
    bool m_UnlockAllActive = true;

    public GameObject m_SpeechBubble;

    public Animation m_DecorationButtonAnim10;
    public UIButtonPlayAnimation m_DecorationButton10;

    public Animation m_DecorationButtonAnim50;
    public UIButtonPlayAnimation m_DecorationButton50;

    public Animation m_DummyIntro1Anim;
    public Animation m_DummyIntro2Anim;
    public UIButtonPlayAnimation m_DummyIntro1;
    public UIButtonPlayAnimation m_DummyIntro2;

    public UIButtonPlayAnimation m_StartButton;
    public UIButtonPlayAnimation m_OptionButton;

    public Animation m_MoreGamesAnim;

    /// <summary>
    /// Stage counters for the staged intro: 0 means not started, 1 means the Enter animation is
    /// running and 2 means it has finished. Update reads the logo and character counters to decide
    /// the next stage.
    /// </summary>
    int m_LogoReady;
    int m_CharacterReady;
    int m_StartButtonReady;
    int m_OptionsButtonReady;
    int m_DecorationButtonReady;


    /// <summary>
    /// Set by StartAnimationsFirstTime; until then Update does nothing, so the instant path never
    /// enters the staged sequence.
    /// </summary>
    bool Started = false;

    public float m_CharacterDelay;
    public float m_OptionsDelay;
    /// <summary>
    /// Becomes true when the menu is ready for input; m_Once keeps Update from setting it a second
    /// time.
    /// </summary>
    public bool m_EnableButtons;
    public bool m_Once;
    string m_AudiotoPlay;
    public SaraTalkControl m_TalkControl;

    public UISprite m_MoreGamesAddress;
    public UISprite m_MoreGamesEnding;

    void Awake()
    {
        // An empty saved value means no choice was stored, so the device language is used instead.
        string UserLanguage = DIContainer.GetPlayerPrefsService().GetString("user_language");
        Debug.LogWarning(UserLanguage);
        TestWorktopController.ErrorEnabled = true;
        TestWorktopController.Errors += UserLanguage;
        if (UserLanguage.Equals(string.Empty))
        {
            UserLanguage = Application.systemLanguage.ToString();
        }
        switch (UserLanguage)
        {
            // Each case sets a base sprite plus a language-specific ending sprite; Spanish uses
            // its own pair for both.
            case "German":
                m_MoreGamesAddress.spriteName = "GirlsGoGames_Base";
                m_MoreGamesEnding.spriteName = "GirlsGoGames_de";
                break;
            case "Spanish":
                m_MoreGamesAddress.spriteName = "GirlsGoGames_JuegosDeChicas_1";
                m_MoreGamesEnding.spriteName = "GirlsGoGames_JuegosDeChicas_2";
                break;
            case "Swedish":
                m_MoreGamesAddress.spriteName = "GirlsGoGames_Base";
                m_MoreGamesEnding.spriteName = "GirlsGoGames_se";
                break;
            case "Polish":
                m_MoreGamesAddress.spriteName = "GirlsGoGames_Base";
                m_MoreGamesEnding.spriteName = "GirlsGoGames_pl";
                break;
            case "Portuguese":
            case "Portuguese__Brazil_":
                m_MoreGamesAddress.spriteName = "GirlsGoGames_Base";
                m_MoreGamesEnding.spriteName = "GirlsGoGames_combr";
                break;
            case "Italian":
                m_MoreGamesAddress.spriteName = "GirlsGoGames_Base";
                m_MoreGamesEnding.spriteName = "GirlsGoGames_it";
                break;
            case "Dutch":
                m_MoreGamesAddress.spriteName = "GirlsGoGames_Base";
                m_MoreGamesEnding.spriteName = "GirlsGoGames_nl";
                break;
            case "French":
                m_MoreGamesAddress.spriteName = "GirlsGoGames_Base";
                m_MoreGamesEnding.spriteName = "GirlsGoGames_fr";
                break;
            case "Russian":
                m_MoreGamesAddress.spriteName = "GirlsGoGames_Base";
                m_MoreGamesEnding.spriteName = "GirlsGoGames_ru";
                break;
            case "English__United_Kingdom_":
                m_MoreGamesAddress.spriteName = "GirlsGoGames_Base";
                m_MoreGamesEnding.spriteName = "GirlsGoGames_couk";
                break;
            case "English__United_States_":
            // Unmatched languages share the US English sprites.
            default:
                m_MoreGamesAddress.spriteName = "GirlsGoGames_Base";
                m_MoreGamesEnding.spriteName = "GirlsGoGames_com";
                break;
        }
        // Resizes both widgets to the native size of their new sprites.
        m_MoreGamesAddress.MakePixelPerfect();
        m_MoreGamesEnding.MakePixelPerfect();
        
        m_UnlockAllActive = CoreStateMgr.Instance.IsUnlockAll();

        Debug.Log("Chartboost has Cached Interstitials: " + DIContainer.GetAdvertisementSystemWrapper().HasAdsCached());
        // The ad check runs three seconds later, whichever intro path is used.
        StartCoroutine(ShowAd());
    }

    /// <summary>
    /// Enables and shows an ad only for players with no recorded purchase.
    /// </summary>
    IEnumerator ShowAd()
    {
        yield return new WaitForSeconds(3.0f);
        if(!PlayerOperations.HasMadePurchase())
        {
            DIContainer.GetAdvertisementSystemWrapper().SetShowAds(true);
            DIContainer.GetAdvertisementSystemWrapper().ShowNextAd();
        }
    }

    /// <summary>
    /// Skips staging: every Enter animation starts in the same frame and buttons are enabled at
    /// once. Started stays false, so Update remains idle.
    /// </summary>
    public void StartAnimationsInstant()
    {
        m_TalkControl.RefreshSarahSprites(true);
        
        m_LogoAnim.Play("Enter");
        m_CharacterAnim.Play("Enter");
        m_OptionButtonAnim.Play("Enter");
        m_ForParentsButtonAnim.Play("Enter");
        m_StartButtonAnim.Play("Enter");
        m_MoreGamesAnim.Play("Enter");
        m_FaceBookButton.Play("Enter");
        if (m_UnlockAllActive)
        {
            m_PremiumButton.Play("Enter");
        }
        else
        {
            m_PremiumButton.gameObject.SetActive(false);
        }
        m_DecorationButtonAnim10.Play("Enter");
        m_DecorationButtonAnim50.Play("Enter");

        m_DummyIntro1Anim.Play("Enter");
        m_DummyIntro2Anim.Play("Enter");

        m_EnableButtons = true;
        DIContainer.GetAdvertisementSystemWrapper().SetShowAds(true);
    }

    /// <summary>
    /// Starts only the logo; Update picks up from m_LogoReady = 1 and drives the rest.
    /// </summary>
    public void StartAnimationsFirstTime()
    {
        m_LogoAnim.Play("Enter");
        m_LogoReady = 1;

        Started = true;
    }

    /// <summary>
    /// Called by name through Invoke from Update, so renaming it silently breaks the sequence.
    /// Setting m_CharacterReady to 1 lets Update wait for this animation.
    /// </summary>
    void StartCharacter()
    {
        m_TalkControl.RefreshSarahSprites(true);
        m_CharacterAnim.Play("Enter");
        m_CharacterReady = 1;
    }

    void StartSpeechBubble()
    {
        m_SpeechBubbleAnim.Play("Enter");
        // The key is built from m_SpeechBubbleRandom, e.g. 2 gives mm_txt_sarawelcome_02, the same
        // key the voice and talk control get.
        m_SpeechBubble.GetComponentInChildren<UILabel>().text = LocaHelper.Tr("mm_txt_sarawelcome_0" + m_SpeechBubbleRandom.ToString());
        m_SpeechBubble.transform.localScale = new Vector3(1f, 1f, 1f);
        AudioMgr.Instance.PlayWorkingSoundOneShot("NPC_dialog pop-up");
    }

    /// <summary>
    /// Also reached by name through Invoke, after m_OptionsDelay seconds; clears the current recipe
    /// before showing the secondary buttons.
    /// </summary>
    void StartOptions()
    {
        RecipeMgr.m_ActualRecipe = null;

        m_OptionButtonAnim.Play("Enter");
        m_ForParentsButtonAnim.Play("Enter");
        m_FaceBookButton.Play("Enter");
        m_MoreGamesAnim.Play("Enter");
        
        if (m_UnlockAllActive)
        {
            m_PremiumButton.Play("Enter");
        }
        else
        {
            m_PremiumButton.gameObject.SetActive(false);
        }

        m_DecorationButtonAnim10.Play("Enter");
        m_DecorationButtonAnim50.Play("Enter");

        m_DummyIntro1Anim.Play("Enter");
        m_DummyIntro2Anim.Play("Enter");

        m_OptionsButtonReady = 1;
    }

    /// <summary>
    /// Invoke cannot pass arguments, so the clip name travels through m_AudiotoPlay, which Update
    /// sets just before scheduling this.
    /// </summary>
    void InvokePlayStandardVoice()
    {
        AudioMgr.Instance.PlayStandardVoiceSoundOneShot(m_AudiotoPlay,m_TalkControl);
    }


    void Update()
    {
        if (Started)
        {
            if (m_LogoReady == 1)
            {
                // Logo finished: schedule the character after m_CharacterDelay. Moving to 2 stops
                // rescheduling on later frames.
                if (!m_LogoAnim.IsPlaying("Enter"))
                {
                    m_LogoReady = 2;
                    Invoke("StartCharacter", m_CharacterDelay);
                }
            }
            else if (m_LogoReady == 2)
            {
                if (m_CharacterReady == 1)
                {
                    if (!m_CharacterAnim.IsPlaying("Enter"))
                    {
                        m_CharacterReady = 2;
                        m_StartButtonAnim.Play("Enter");
                        m_StartButtonReady = 1;

                        // Integer Range excludes the upper bound, so this yields 1 or 2.
                        m_SpeechBubbleRandom = UnityEngine.Random.Range(1, 3);
                        m_AudiotoPlay = "mm_txt_sarawelcome_0" + m_SpeechBubbleRandom;
                        Invoke("InvokePlayStandardVoice", 0.005f);
                        m_TalkControl.Init("mm_txt_sarawelcome_0" + m_SpeechBubbleRandom, true);
                        Invoke("StartOptions", m_OptionsDelay);
                        // The bubble text and pop-up sound only appear when the bubble object
                        // exists and is active.
                        if (m_SpeechBubble != null && m_SpeechBubble.gameObject.activeSelf)
                        {
                            StartSpeechBubble();
                        }
                    }
                }
                else if (m_CharacterReady == 2)
                {
                    // Final stage: once the options button is no longer playing Enter, the intro
                    // counts as done.
                    if (!m_OptionButtonAnim.IsPlaying("Enter"))
                    {
                        m_OptionsButtonReady = 2;

                        m_StartButtonReady = 2;

                        if (!m_Once)
                        {
                            m_EnableButtons = true;
                            m_Once = true;
                        }
                    }
                }
            }
        }
    }
}

/*
 * Plays Enter and Leave animation clips that show and hide the decoration screen's buttons and an
 * intro character. InitSara, run as a coroutine, brings the character in after a delay and dresses
 * it to match the current cookbook. It then shows the character's speech bubble and continue
 * button. StartDecoMode sends all three out and, once the Leave clip's length has passed, hides
 * the character and initialises DecorationStateMgr. The remaining public methods swap between the
 * Done/Reset and Confirm/Cancel button pairs.
 */
using UnityEngine;
using System.Collections;

public class DecorationAnimationControl : MonoBehaviour
{
    public Animation m_DoneButtonAnim;
    public Animation m_ConfirmButtonAnim;
    public Animation m_CancelButtonAnim;
    public Animation m_ResetButtonAnim;
    public Animation m_CandyButtonAnim;
    public Animation m_FruitButtonAnim;
    public Animation m_ItemsButtonAnim;
    public Animation m_SavoryButtonAnim;
    public Animation m_VegetableButtonAnim;
    public Animation m_TutorialButton;
    public Animation m_TutorialButton2;

    public UIButtonPlayAnimation m_DoneButton;
    public UIButtonPlayAnimation m_ShopButton;
    public UIButtonPlayAnimation m_ConfirmButton;
    public UIButtonPlayAnimation m_CancelButton;
    public UIButtonPlayAnimation m_ResetButton;
    public UIButtonPlayAnimation m_ChangeDish;
    public UIButtonPlayAnimation m_CandyButton;
    public UIButtonPlayAnimation m_FruitButton;
    public UIButtonPlayAnimation m_ItemsButton;
    public UIButtonPlayAnimation m_SavoryButton;
    public UIButtonPlayAnimation m_VegetableButton;

    public GameObject m_DecorationList;
    public GameObject m_ListElemtDecorationPrefab;

    public GameObject m_ArrowLeft;
    public GameObject m_ArrowRight;

    public UIDraggablePanel m_DraggablePanel;

    private int m_DoneButtonReady;
    private int m_ShopButtonReady;
    private int m_ConfirmButtonReady;
    private int m_CancelButtonReady;
    private int m_ResetButtonReady;
    private int m_ChangeDishReady;

    public GameObject m_InitSara;
    public Transform m_InitSaraTransform;
    public Animation m_InitSaraAnim;
    public Animation m_InitSaraSpeechBubble;
    public Animation m_InitSaraContinueButton;

    /// <summary>
    /// Runs only through StartCoroutine. On wide screens it hides the first tutorial button's
    /// parent, shows the second, and repoints m_TutorialButton so that StartAnimationInstant and
    /// AllUILeave animate the visible one.
    /// </summary>
    public IEnumerator InitSara()
    {
        if (CoreStateMgr.Instance.wideScreen)
        {
            m_TutorialButton.transform.parent.gameObject.SetActive(false);
            m_TutorialButton2.transform.parent.gameObject.SetActive(true);
            m_TutorialButton = m_TutorialButton2;
        }

        yield return new WaitForSeconds(1.3f);

        m_InitSara.SetActive(true);
        m_InitSaraAnim.Play("Enter");

        // The overlay stays active until StartDecoMode turns it off.
        CoreStateMgr.Instance.Overlay.SetActive(true);

        // Put head and body ingredients depending on the cookbook
        if (RecipeMgr.m_ActualCookBook == null || RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy"))
        {
            // A missing cookbook gets the Italian look as well. A cookbook that is neither Italian
            // nor Mexican keeps whatever sprites and headgear the character already has.
            m_InitSaraTransform.Find("Body/Sprite").GetComponent<UISprite>().spriteName = "Hips_Italian";
            m_InitSaraTransform.Find("Body/Torso/Sprite").GetComponent<UISprite>().spriteName = "Torso_Italian";
            m_InitSaraTransform.Find("Body/Torso/Head_Side/Headgear_Italy").gameObject.SetActive(true);
            m_InitSaraTransform.Find("Body/Torso/Head_Side/Headgear_Mexico").gameObject.SetActive(false);
        }
        else if (RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
        {
            m_InitSaraTransform.Find("Body/Sprite").GetComponent<UISprite>().spriteName = "Hips_Mexican";
            m_InitSaraTransform.Find("Body/Torso/Sprite").GetComponent<UISprite>().spriteName = "Torso_Mexican";
            m_InitSaraTransform.Find("Body/Torso/Head_Side/Headgear_Italy").gameObject.SetActive(false);
            m_InitSaraTransform.Find("Body/Torso/Head_Side/Headgear_Mexico").gameObject.SetActive(true);
        }

        // Waits the Enter clip's full length so the bubble and continue button appear only after
        // the character has arrived.
        yield return new WaitForSeconds(m_InitSaraAnim["Enter"].length);
        m_InitSaraContinueButton.Play("Enter");
        m_InitSaraSpeechBubble.Play("Enter");
    }

    public void StartDecoMode()
    {
        m_InitSaraAnim.Play("Leave");
        m_InitSaraContinueButton.Play("Leave");
        m_InitSaraSpeechBubble.Play("Leave");

        CoreStateMgr.Instance.Overlay.SetActive(false);
        // Deactivation and manager init are deferred to the coroutine so the Leave animations can
        // finish first.
        StartCoroutine(InitDecoManager());
    }

    private IEnumerator InitDecoManager()
    {
        yield return new WaitForSeconds(m_InitSaraAnim["Leave"].length);

        m_InitSara.SetActive(false);
        DecorationStateMgr.Instance.Init();
    }

    /// <summary>
    /// Shows Done, Reset and the tutorial button at once.
    /// </summary>
    public void StartAnimationInstant()
    {
        m_DoneButtonAnim.Play("Enter");
        m_ResetButtonAnim.Play("Enter");
        m_TutorialButton.Play("Enter");
    }

    /// <summary>
    /// Swaps Done/Reset out for Confirm/Cancel; DecorationUIActive reverses exactly this swap.
    /// </summary>
    public void DragUIActive()
    {
        m_DoneButtonAnim.Play("Leave");
        m_ResetButtonAnim.Play("Leave");

        m_ConfirmButtonAnim.Play("Enter");
        m_CancelButtonAnim.Play("Enter");
    }

    public void DecorationUIActive()
    {
        m_DoneButtonAnim.Play("Enter");
        m_ResetButtonAnim.Play("Enter");

        m_ConfirmButtonAnim.Play("Leave");
        m_CancelButtonAnim.Play("Leave");
    }

    /// <summary>
    /// Unlike LeaveForPhoto, this also sends the tutorial button out.
    /// </summary>
    public void AllUILeave()
    {
        m_DoneButtonAnim.Play("Leave");
        m_ResetButtonAnim.Play("Leave");
        m_TutorialButton.Play("Leave");
    }

    public void LeaveForPhoto()
    {
        m_DoneButtonAnim.Play("Leave");
        m_ResetButtonAnim.Play("Leave");
    }

    /// <summary>
    /// PlayQueued waits for the clips already playing on the Done button, so a warning right after
    /// a Leave or Enter starts only when that one ends.
    /// </summary>
    public void PhotoWarning()
    {
        m_DoneButtonAnim.PlayQueued("Warning");
    }

}

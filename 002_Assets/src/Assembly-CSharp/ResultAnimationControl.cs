/*
 * Plays the result screen after a meal as a timed chain. EnterAnimation resets the counting state,
 * sets costume and music for the cookbook, and starts Initialize. Initialize shows or hides the
 * gift and spawns the finished meal, then ShowRibbonsAndScore arms the count-up. Update raises the
 * score each frame, grants ribbons against the three thresholds and picks a voice clip when done.
 * ShowSuccess then shows the success label and effects, and with all three ribbons it clears the
 * board and reveals a new decoration item. The coroutines, Update and ShowSuccess share the ribbon
 * state, the counted score and the deco-item fields.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Bellanor.SarasCookingClass.Localization;


public class ResultAnimationControl : MonoBehaviour {
	
	public Animation m_ContinueButtonAnim;
	public Animation m_BubbleAnim;
	public Animation m_TotalScoreAnim;
	public Animation m_SuccessLabel;
	public Animation m_Ribbons;
	public Animation m_Gift;
	public Animation m_Score;

	public UIButtonPlayAnimation m_ContinueButton;
	public SpeechBubbleControl m_BubbleControl;
	public ScoringMgr m_ScoringControl;

	public Transform m_ResultSuccessFX;
	public Transform m_ResultSuccessAllRibbonsFX;
	public Transform m_GiftFX;
	
	private UILabel m_ScoreLabel;
	private bool m_CountScoring;
	/// <summary>
	/// Score shown so far during the count-up; Update raises it toward m_ReachedScore and compares
	/// it with the three ribbon thresholds.
	/// </summary>
	private float m_CountedScore;
	
	private float m_ReachedScore;
	
	private float m_ScoreLow;
	private float m_ScoreMed;
	private float m_ScoreHigh;
	
	/// <summary>
	/// Ribbons earned so far, 0 to 3; each check in Update needs the previous level, so ribbons are
	/// gained strictly in order, and the voice clip and success effects are chosen from this value.
	/// </summary>
	private int m_CurrentRibbonState;
	
	public Transform m_SaraCheer;
	
	private DecoItemBalancingData m_DecoItem;
	private bool m_newDecoItem;

	public AudioClip m_Audio_Mealfinished;
	public AudioClip m_Audio_Good_It;
	public AudioClip m_Audio_Great_It;
	public AudioClip m_Audio_Perfect_It;
	public AudioClip m_Audio_Good_Es;
	public AudioClip m_Audio_Great_Es;
	public AudioClip m_Audio_Perfect_Es;
	/// <summary>
	/// Selects Italian or Spanish voice clips when counting ends; only EnterAnimation changes it,
	/// so for a cookbook that is neither it keeps its last value, starting as true.
	/// </summary>
	private bool m_IsItaltian = true;

	/// <summary>
	/// Entry point for the result screen; it must run before the coroutines and Update, since it
	/// loads the score, thresholds and deco item they read.
	/// </summary>
	public void EnterAnimation(DecoItemBalancingData decoItem, bool newDecoitem)
	{
		CoreStateMgr.Instance.Cooking.inResultMenu = true;
		
		// Activates the first slot named Presentation_1 found in any SlotContainer (TryGetSlot
		// matches names case-insensitively) and stops searching after it.
		foreach(SlotContainer cont in FindObjectsOfType(typeof(SlotContainer)))
		{
			Transform transf = null;
			if(cont.TryGetSlot("Presentation_1", out transf))
			{
				transf.gameObject.SetActiveRecursively(true);
				break;
			}
		}
		
		m_DecoItem = decoItem;
		m_newDecoItem = newDecoitem;
		// Resetting these lets the screen replay: a ribbon is granted only when the state equals
		// the level below, so a stale state from an earlier visit would skip ribbons.
		m_CountedScore = 0.0f;
		m_CurrentRibbonState = 0;
		
		CoreStateMgr.Instance.Cooking.LeaveGameUI();
		
		//Set the score label
		m_ScoreLabel = m_Score.GetComponentInChildren<UILabel>();
		
		//Set the whole score
		m_ReachedScore = m_ScoringControl.m_RecipeScores;
		
		Recipe actualRecipe = RecipeMgr.m_ActualRecipe;
		m_ScoreLow = CoreStateMgr.Instance.Cooking.m_ScoreLow;
		m_ScoreMed = CoreStateMgr.Instance.Cooking.m_ScoreMed;
		m_ScoreHigh = CoreStateMgr.Instance.Cooking.m_ScoreHigh;
		
		// Dims the three empty ribbon icons to 40% opacity before any ribbon is gained.
		m_Ribbons.transform.Find("1_Ribbon1/Empty/Icon").GetComponent<UISprite>().alpha = 0.4F;
		m_Ribbons.transform.Find("2_Ribbon2/Empty/Icon").GetComponent<UISprite>().alpha = 0.4F;
		m_Ribbons.transform.Find("3_Ribbon3/Empty/Icon").GetComponent<UISprite>().alpha = 0.4F;
		
		// Only these two cookbooks change the figure's hips, torso and headgear and the music; any
		// other cookbook leaves them as they are.
		if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy"))
		{
		m_SaraCheer.Find("Body/Sprite").GetComponent<UISprite>().spriteName = "Hips_Italian";
		m_SaraCheer.Find("Body/Torso/Sprite").GetComponent<UISprite>().spriteName = "Torso_Italian";
		m_SaraCheer.Find("Body/Torso/Head_Front/Headgear_Italy").gameObject.SetActive(true);
		m_SaraCheer.Find("Body/Torso/Head_Front/Headgear_Mexico").gameObject.SetActive(false);
			AudioMgr.Instance.StopLoopingMusic();
			AudioMgr.Instance.PlayMusicLoop("italian_level_complete");
			m_IsItaltian = true;
		}
		else if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
		{
		m_SaraCheer.Find("Body/Sprite").GetComponent<UISprite>().spriteName = "Hips_Mexican";
		m_SaraCheer.Find("Body/Torso/Sprite").GetComponent<UISprite>().spriteName = "Torso_Mexican";
		m_SaraCheer.Find("Body/Torso/Head_Front/Headgear_Italy").gameObject.SetActive(false);
		m_SaraCheer.Find("Body/Torso/Head_Front/Headgear_Mexico").gameObject.SetActive(true);
			AudioMgr.Instance.StopLoopingMusic();
			AudioMgr.Instance.PlayMusicLoop("mexican_level_complete");
			m_IsItaltian = false;
		}

		if (AudioMgr.Instance.m_SoundSource.isPlaying) //just in case! If this isnt working, sometimes some sound stay active (the scoring sound :\)
		{	
			AudioMgr.Instance.m_SoundSource.Stop();
		}
		
		// The meal-finished clip uses the shared sound source, which the end-of-count voice clip
		// later replaces.
		AudioMgr.Instance.m_SoundSource.clip = m_Audio_Mealfinished;
		AudioMgr.Instance.m_SoundSource.Play();
		
		StartCoroutine(Initialize());
	}
	
	
	IEnumerator Initialize()
	{
		//wait 1 second for a better flow
		yield return new WaitForSeconds(1.0f);
		
		// Without a new decoration item the gift is deactivated, so the activeSelf check below
		// skips the sprite setup.
		if(m_newDecoItem)
		{
			m_Gift.Play("GiftEnter");
		}
		else
			m_Gift.gameObject.SetActive(false);
		
		//set the texts and the sprites of the new Decoration Item
		UIAtlas atlas = null;
		
		if(m_Gift != null && m_Gift.gameObject.activeSelf)
		{
			// If no atlas is found for the item, the sprite keeps its current atlas but still
			// takes the item's sprite name.
			if(UIAtlasMgr.Instance.TryGetAtlas(m_DecoItem.GetAtlasId(), out atlas))
			{
				m_Gift.GetComponentInChildren<UISprite>().atlas = atlas;
			}
			m_Gift.GetComponentInChildren<UISprite>().spriteName = m_DecoItem.GetSpriteName();
			m_Gift.GetComponentInChildren<UISprite>().MakePixelPerfect();
		}
		
		
		m_BubbleControl.BubbleContent.text = "Ok";	
		m_ContinueButtonAnim.Play("Enter");
		
		// Spawns the recipe's finished-meal prefab under the Result background slot named by the
		// recipe, at the slot's local origin with unit scale.
		var FinishedMeal = (GameObject)Instantiate(RecipeMgr.m_ActualRecipe.m_FinishedMeal);
		FinishedMeal.transform.parent = GameObject.Find("/GameRoot/Scenes/Result/2_Background/Slots/" + RecipeMgr.m_ActualRecipe.m_FinishedMealSlot).transform;
		FinishedMeal.transform.localPosition = new Vector3(0,0,0);
		FinishedMeal.transform.localScale = new Vector3(1,1,1);	
		FinishedMeal.SetActive(true);
		
		StartCoroutine(ShowRibbonsAndScore());
		
	}
	
	IEnumerator ShowRibbonsAndScore()
	{
		yield return new WaitForSeconds(0.6f);
		m_Ribbons.Play("Enter");
		m_Score.Play("Enter");
		m_ScoreLabel.text = "+ 0";
		// Setting this flag is what starts the per-frame count in Update.
		m_CountScoring = true;
	}
	
	void Update ()
	{
		if(m_CountScoring)
		{
			if(m_CountedScore < m_ReachedScore)
			{
				// The count rises a fixed 18 points per frame, so its length depends on frame
				// rate: a reached score of 100 shows 18, 36, 54, 72, 90, 100 over six frames, and
				// the next frame takes the finishing branch.
				m_CountedScore = Mathf.Min(m_CountedScore + 18.0f, m_ReachedScore);
				m_ScoreLabel.text = "+ " + m_CountedScore;
				
				// The else-if chain grants at most one ribbon per frame, and thresholds are
				// checked only on frames that still raise the count.
				if(m_CountedScore >= m_ScoreLow && m_CurrentRibbonState == 0)
				{
					m_Ribbons.transform.Find("1_Ribbon1").GetComponent<Animation>().Play("RibbonGained");
					AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_feedback_resultribbonearned_bronze");
					m_Ribbons.transform.Find("1_Ribbon1/FX/FX_Result_Ribbon").gameObject.SetActive(true);
					m_CurrentRibbonState = 1;
					if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy"))
					{
						// The bubble text changes only for these two cookbooks; otherwise it keeps
						// the "Ok" set in Initialize.
						m_BubbleControl.BubbleContent.text = LocaHelper.Tr("mcr_txt_result_1ribbon_it");
					}
					else if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
					{
						m_BubbleControl.BubbleContent.text = LocaHelper.Tr("mcr_txt_result_1ribbon_es");
					}
				}
				else if(m_CountedScore >= m_ScoreMed && m_CurrentRibbonState == 1)
				{
					m_Ribbons.transform.Find("2_Ribbon2").GetComponent<Animation>().Play("RibbonGained");
					AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_feedback_resultribbonearned_silver");
					m_Ribbons.transform.Find("2_Ribbon2/FX/FX_Result_Ribbon").gameObject.SetActive(true);
					m_CurrentRibbonState = 2;
					if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy"))
					{
						m_BubbleControl.BubbleContent.text = LocaHelper.Tr("mcr_txt_result_2ribbon_it");
					}
					else if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
					{
						m_BubbleControl.BubbleContent.text = LocaHelper.Tr("mcr_txt_result_2ribbon_es");
					}
				}
				else if(m_CountedScore >= m_ScoreHigh && m_CurrentRibbonState == 2)
				{
					m_Ribbons.transform.Find("3_Ribbon3").GetComponent<Animation>().Play("RibbonGained");
					AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_feedback_resultribbonearned_gold");
					m_Ribbons.transform.Find("3_Ribbon3/FX/FX_Result_Ribbon").gameObject.SetActive(true);
					m_CurrentRibbonState = 3;
					if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_italy"))
					{
						m_BubbleControl.BubbleContent.text = LocaHelper.Tr("mcr_txt_result_3ribbon_it");
					}
					else if(RecipeMgr.m_ActualCookBook.NameId.Equals("gen_lbl_cookbook_mexican"))
					{
						m_BubbleControl.BubbleContent.text = LocaHelper.Tr("mcr_txt_result_3ribbon_es");
					}
				}
			}
			else
			{
				// Runs once, since m_CountScoring is cleared below; Convert.ToInt32 rounds the
				// final score to the nearest integer, while the counting label prints the float as
				// is.
				m_ScoreLabel.text = "+ " + System.Convert.ToInt32( m_ReachedScore );
				m_BubbleAnim.Play("Enter");
				
				// The voice clip follows the ribbon count (one good, two great, three perfect);
				// with no ribbons nothing new is played.
				if(m_IsItaltian)
				{
					if(m_CurrentRibbonState == 1)
					{
						if (AudioMgr.Instance.m_SoundSource.isPlaying) //just in case! If this isnt working, sometimes some sound stay active (the scoring sound :\)
						{	
							AudioMgr.Instance.m_SoundSource.Stop();
						}
			
						AudioMgr.Instance.m_SoundSource.clip = m_Audio_Good_It;
						AudioMgr.Instance.m_SoundSource.Play();
					}
					else if(m_CurrentRibbonState == 2)
					{
						if (AudioMgr.Instance.m_SoundSource.isPlaying) //just in case! If this isnt working, sometimes some sound stay active (the scoring sound :\)
						{	
							AudioMgr.Instance.m_SoundSource.Stop();
						}
			
						AudioMgr.Instance.m_SoundSource.clip = m_Audio_Great_It;
						AudioMgr.Instance.m_SoundSource.Play();
					}
					else if(m_CurrentRibbonState == 3)
					{
						if (AudioMgr.Instance.m_SoundSource.isPlaying) //just in case! If this isnt working, sometimes some sound stay active (the scoring sound :\)
						{	
							AudioMgr.Instance.m_SoundSource.Stop();
						}
			
						AudioMgr.Instance.m_SoundSource.clip = m_Audio_Perfect_It;
						AudioMgr.Instance.m_SoundSource.Play();
					}
				}
				else
				{
					if(m_CurrentRibbonState == 1)
					{
						if (AudioMgr.Instance.m_SoundSource.isPlaying) //just in case! If this isnt working, sometimes some sound stay active (the scoring sound :\)
						{	
							AudioMgr.Instance.m_SoundSource.Stop();
						}
			
						AudioMgr.Instance.m_SoundSource.clip = m_Audio_Good_Es;
						AudioMgr.Instance.m_SoundSource.Play();
					}
					else if(m_CurrentRibbonState == 2)
					{
						if (AudioMgr.Instance.m_SoundSource.isPlaying) //just in case! If this isnt working, sometimes some sound stay active (the scoring sound :\)
						{	
							AudioMgr.Instance.m_SoundSource.Stop();
						}
			
						AudioMgr.Instance.m_SoundSource.clip = m_Audio_Great_Es;
						AudioMgr.Instance.m_SoundSource.Play();
					}
					else if(m_CurrentRibbonState == 3)
					{
						if (AudioMgr.Instance.m_SoundSource.isPlaying) //just in case! If this isnt working, sometimes some sound stay active (the scoring sound :\)
						{	
							AudioMgr.Instance.m_SoundSource.Stop();
						}
			
						AudioMgr.Instance.m_SoundSource.clip = m_Audio_Perfect_Es;
						AudioMgr.Instance.m_SoundSource.Play();
					}
				}
				StartCoroutine(ShowSuccess());
				m_CountScoring = false;
			}
		}
	}
	
	/// <summary>
	/// Shows the success label 1.5 s after counting ends. The success effect needs at least one
	/// ribbon. Only with all three ribbons does it go on to clear the label, ribbons and score and
	/// reveal a new decoration item.
	/// </summary>
	IEnumerator ShowSuccess()
	{
			yield return new WaitForSeconds(1.5f);
			m_SuccessLabel.Play("Success_Enter");
			Transform successFX = null;
			
			if(m_CurrentRibbonState >= 1)
			{
				// Created at the label's world pose, then parented under its FX child with unit
				// local scale so it moves with the label.
				successFX = (Transform)Instantiate(m_ResultSuccessFX, m_SuccessLabel.transform.position, m_SuccessLabel.transform.rotation);
				successFX.parent = m_SuccessLabel.transform.Find("FX");
				successFX.localScale = new Vector3(1.0f,1.0f,1.0f);
			}
			
			if(m_CurrentRibbonState >= 3)
			{
				Transform allRibbonsFX = (Transform)Instantiate(m_ResultSuccessAllRibbonsFX, m_SuccessLabel.transform.position, m_SuccessLabel.transform.rotation);
				allRibbonsFX.parent = m_SuccessLabel.transform.Find("FX");
				allRibbonsFX.localScale = new Vector3(1.0f,1.0f,1.0f);
				
				// Both effects are destroyed here; successFX is set because state 3 also passed
				// the state >= 1 branch.
				yield return new WaitForSeconds(2.5f);
				m_SuccessLabel.Play("Success_Leave");
				Destroy(allRibbonsFX.gameObject);
				Destroy(successFX.gameObject);
				m_Ribbons.Play("Leave");
				m_Score.Play("Leave");
				
				
				if(m_newDecoItem)
				{
					//new Decoration-Item score-counting animation. Only if there was a new Deco-Item
					yield return new WaitForSeconds(1.0f);
					AudioMgr.Instance.PlayWorkingSoundOneShot("Game-Prize");
					m_Gift.Play("GiftGained");
					// The gift label shows the item's localized name.
					m_Gift.GetComponentInChildren<UILabel>().text = LocaHelper.Tr(m_DecoItem.GetLocaIdent());
					m_BubbleAnim.Play("Enter");
					m_BubbleControl.BubbleContent.text = LocaHelper.Tr("mcr_txt_result_newdecoitem");
					StartCoroutine(PlayGiftFX());
				}
			}
	}
	
	/// <summary>
	/// One second after the gift reveal, creates m_GiftFX at the gift's pose under its FX child;
	/// the field is overwritten with the new instance.
	/// </summary>
	IEnumerator PlayGiftFX()
	{
		yield return new WaitForSeconds(1.0f);
		m_GiftFX = (Transform)Instantiate(m_GiftFX, m_Gift.transform.position, m_Gift.transform.rotation);
		m_GiftFX.parent = m_Gift.transform.Find("FX");
	}
	
}

/*
 * Counts a score up on a label over a fixed time and raises a star-completed event as each star
 * threshold is passed. SetScores loads the header, score and thresholds. StartShowScores either
 * fills the stars and shows the total at once or starts the timed count that Update drives, and
 * both paths end by calling the done callback. Each timed count adds its score to BaseScore, so
 * the next count starts from that total.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class ScoreControl : MonoBehaviour
{
	private int CurrentStarIndex;

	public UILabel ScoreNameLabel;
	private float BaseScore;
	private int CountingScore;
	private Action ScoreDoneCallback;    

	public List<ScoreStarControl> StarsSprites = new List<ScoreStarControl>();
	public List<float> ScoresPerStar = new List<float>();

	/// <summary>
	/// True while idle; Update does nothing until a non-instant StartShowScores clears it.
	/// </summary>
	public bool ScoreCountDone = true;
	public float Score = 1000;
	private float ScoreCap = 6000;

    public float ElapsedTime;
	public float CountingTimeInSeconds = 2.0f;
	
	public Transform AnimationRoot;

	public UILabel ScoreValueLabel;
	
	//FX
	private ScoreControl.uScriptEventHandler OnStarCompletedInvoker;
	
	public delegate void uScriptEventHandler(object sender, ScoreControl.StarCompletedInfo args);
	
	public class StarCompletedInfo : EventArgs
	{ public StarCompletedInfo(GameObject nextStarSprite, GameObject nextStarAnimationRoot){this.NextStarSprite = nextStarSprite; this.NextStarAnimationRoot = nextStarAnimationRoot;}

		

		[FriendlyName("NextStarSprite", "The Next Star Sprite Gameobject.")]
		[SocketState(true, true)]
		public GameObject NextStarSprite {get; set;}



		[FriendlyName("NextStarAnimationRoot", "The Next Star AnimationRoot Gameobject.")]
		[SocketState(true, true)]
		public GameObject NextStarAnimationRoot {get; set;}
	}
	
	[FriendlyName("Star Completed", "")]
	public event ScoreControl.uScriptEventHandler OnStarCompleted
	{
		add { OnStarCompletedInvoker = (ScoreControl.uScriptEventHandler)Delegate.Combine(OnStarCompletedInvoker, value); }
		remove { OnStarCompletedInvoker = (ScoreControl.uScriptEventHandler)Delegate.Remove(OnStarCompletedInvoker, value); }
	}
	
	/// <summary>
	/// Passes the star sprite and animation root at CurrentStarIndex to subscribers; does nothing
	/// with no subscriber or when the index is past the star list.
	/// </summary>
	public void RaiseOnStarCompleted(object sender, EventArgs args)
	{
		if (OnStarCompletedInvoker != null)
		{
            if(CurrentStarIndex < StarsSprites.Count)
			OnStarCompletedInvoker((object)sender, new ScoreControl.StarCompletedInfo(StarsSprites[CurrentStarIndex].StarSprite.gameObject, StarsSprites[CurrentStarIndex].AnimationRoot.gameObject));
		}
	}
	
	public string m_FilledSpriteName = "Star_Filled";
	
    public void SetScores(string header, float score, List<float> scorePerStar)
    {
        ScoreNameLabel.text = header;
        Score = score;
        ScoresPerStar = scorePerStar;
        ScoreValueLabel.text = CountingScore.ToString();
    }
   
   
	public bool StartShowScores(Action scoreDoneCallback, bool instantShow)
	{
		gameObject.SetActiveRecursively(true);
		ScoreDoneCallback = scoreDoneCallback;

		AudioMgr.Instance.PlayWorkingSoundOneShot("score rolling");
		
		if (!instantShow)
        {
            ScoreCountDone = false;
            ElapsedTime = 0.0f;
        }
		else
		{
		    // The instant path fills every star whose threshold is strictly below the score,
		    // without raising events or adding to BaseScore.
		    for (int i = 0; i < ScoresPerStar.Count; i++)
		    {
		        if (ScoresPerStar[i] < Score)
		        {
		            StarsSprites[i].StarSprite.GetComponent<UISprite>().spriteName = m_FilledSpriteName;
		        }
		    }

		    ScoreValueLabel.text = ((int)Score).ToString();
		    ScoreDoneCallback();
		}

		return true;
	}

	void Update()
	{
		// Also waits while the attached legacy Animation plays, so the count starts after any
		// intro animation.
		if(ScoreCountDone || (animation != null && animation.isPlaying))
		{
			return;
		}

		

		ElapsedTime += Time.deltaTime;
		
		if(ElapsedTime < CountingTimeInSeconds)
		{
			// Linear count: with Score 1000, CountingTimeInSeconds 2 and ElapsedTime 0.5, the
			// factor is 1 - 1.5/2 = 0.25, giving BaseScore + 250.
			CountingScore = (int)BaseScore + (int)(Score * (1.0f - (CountingTimeInSeconds - ElapsedTime)/CountingTimeInSeconds));
			ScoreValueLabel.text = CountingScore.ToString();

		    // At most one star completes per frame, tested against the count on display.
		    if (CurrentStarIndex < ScoresPerStar.Count 
				&& ScoresPerStar[CurrentStarIndex] < CountingScore)
		    {
				if(CurrentStarIndex < StarsSprites.Count)
				{
		        	RaiseOnStarCompleted(this, null);	
				}

		        CurrentStarIndex++;
		    }
		}
		else
		{
		    // The last frame checks one more star against the full score, adds the score to
		    // BaseScore, marks counting done and calls the callback.
		    if (CurrentStarIndex < ScoresPerStar.Count 
	            && ScoresPerStar[CurrentStarIndex] < Score)
		    {
				if(CurrentStarIndex < StarsSprites.Count)
				{
					RaiseOnStarCompleted(this, null);	
				}
		        CurrentStarIndex++;
		    }
			BaseScore += Score;
		 	ScoreValueLabel.text = ((int)BaseScore).ToString();

			ScoreCountDone = true;
		 	ScoreDoneCallback();
		}
	}
}

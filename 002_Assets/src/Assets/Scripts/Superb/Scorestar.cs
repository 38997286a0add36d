/*
 * Animates one score star: it bursts away in a random direction for 0.8 seconds, then homes in on
 * the cooking score bar and, on arrival, updates the gain label and fill slider before destroying
 * itself. The change slider is advanced as soon as the star starts and the fill slider when it
 * lands, both by the same step. Movement and homing pause while the cooking menu is open, and
 * Killscore is called when only one Score-tagged object is left.
 */
using UnityEngine;

public class Scorestar : MonoBehaviour
{
    private Vector2 m_MoveDir;
    private bool m_DoMove;
    private int m_Force;
    private bool m_GotoScoringBar = false;
    private Transform m_Scorebar;
    private float m_Acceleration = 0;
    /// <summary>
    /// Share of the progress bar this star's score fills, computed in Start.
    /// </summary>
    private float m_ScorebarStep; //How much to fill for one star

    /// <summary>
    /// Has to be set before Start runs, which reads it for the bar step; the label later shows it.
    /// </summary>
    public float m_Score { get; set; }


    void Start()
    {
        int difscore = RecipeMgr.m_ActualRecipe.m_BalancingData.GetScoreHigh();

        // Random.Range with ints excludes the maximum, so the speed is 100 to 399 units per
        // second.
        m_Force = Random.Range(100, 400);

        //Bewegungsrichtung errechen
        int toCheck = System.Convert.ToInt32(Screen.width / 5f);
        int checkMore = System.Convert.ToInt32(Screen.width / 15f);

        // Stars in the outer quarters are biased inward; with a width of 1200, toCheck is 240 and
        // checkMore 80, so a star left of -300 gets an x from -80 to 239.
        if (transform.position.x < -Screen.width / 4f)
        {
            m_MoveDir.x = Random.Range(-checkMore, toCheck);
        }
        else if (transform.position.x < Screen.width / 4f)
        {
            m_MoveDir.x = Random.Range(-toCheck, toCheck);
        }
        else
        {
            m_MoveDir.x = Random.Range(-toCheck, checkMore);
        }


        toCheck = System.Convert.ToInt32(Screen.height / 1.6);
        checkMore = System.Convert.ToInt32(Screen.height / 5);

        if (transform.position.y < -Screen.height / 4f)
        {
            m_MoveDir.y = Random.Range(-checkMore, toCheck);
        }
        else if (transform.position.y < Screen.height / 4f)
        {
            m_MoveDir.y = Random.Range(-toCheck, toCheck);
        }
        else
        {
            m_MoveDir.y = Random.Range(-toCheck, checkMore);
        }

        // Normalizing keeps only the direction, so m_Force alone sets the speed; a zero vector
        // stays zero.
        m_MoveDir.Normalize();
        m_DoMove = true;

        m_Scorebar = CoreStateMgr.Instance.Cooking.m_Scorebar.transform;
        // Example: m_Score 50 with a high score threshold of 500 gives 50 / 536.1, about 0.093 of
        // the bar.
        m_ScorebarStep = ((m_Score/(1.0722222f * difscore)));
              
        transform.position = new Vector3(transform.position.x, transform.position.y, transform.position.z - 110);

        m_Scorebar.Find("ProgressBar/ProgressBar_Change").GetComponent<UISlider>().sliderValue += m_ScorebarStep;
        AudioMgr.Instance.PlayWorkingSoundOneShot("sfx_feedback_onestar");
        // Ends the burst phase and starts homing after 0.8 seconds.
        Invoke("StopMove", 0.8f);
    }

    void StopMove()
    {
        m_DoMove = false;
        m_GotoScoringBar = true;
    }

    void Update()
    {
        if (m_Scorebar == null)
        {
            Destroy(gameObject);
        }

        // Dont accelerate in menu, so that the score animation can be fluent when leaving menu
        if (!CoreStateMgr.Instance.Cooking.m_MenuActive)
        {
            m_Acceleration += Time.deltaTime;
        }


        if (m_DoMove && !CoreStateMgr.Instance.Cooking.m_MenuActive)
        {
            transform.Translate(m_MoveDir.x * m_Force * Time.deltaTime, m_MoveDir.y * m_Force * Time.deltaTime, 0);
        }
        else
        {
            if (m_GotoScoringBar && !CoreStateMgr.Instance.Cooking.m_MenuActive)
            {
                // The lerp factor is the unpaused time since Start divided by 22, so homing speeds
                // up: after 1.1 seconds each frame covers 0.05 of the remaining distance, and
                // after 22 seconds it snaps onto the bar.
                transform.position = Vector3.Lerp(transform.position, m_Scorebar.position, m_Acceleration / 22);

            // Both tolerances use integer division of the width: 1200 gives 34 horizontally and 48
            // vertically.
            if (Mathf.Abs(transform.position.x - m_Scorebar.position.x) < Screen.width / 35)
            {
                if (Mathf.Abs(transform.position.y - m_Scorebar.position.y) < Screen.width / 25)
                {
                    if (CoreStateMgr.Instance.Cooking.m_ScoreShowed == 0f) //Animation to get Score 
                    {
                        CoreStateMgr.Instance.Cooking.m_ScoreShowed += m_Score;
                        m_Scorebar.Find("ScoreGained").GetComponentInChildren<UILabel>().text = "+ " + System.Convert.ToInt32(m_Score);
                        m_Scorebar.Find("ScoreGained/Animation").GetComponent<Animation>().Play("GainScore_In");
                        m_Scorebar.Find("ScoreGained/Animation").GetComponent<Animation>().PlayQueued("GainScore_Loop");
                    }
                    else // When a Score is added while first animation is playing
                    {
                        CoreStateMgr.Instance.Cooking.m_ScoreShowed += m_Score;
                        m_Scorebar.Find("ScoreGained").GetComponentInChildren<UILabel>().text = "+ " + System.Convert.ToInt32(CoreStateMgr.Instance.Cooking.m_ScoreShowed);
                        m_Scorebar.Find("ScoreGained/Animation").GetComponent<Animation>().Play("GainScore_Loop");
                    }

                    m_Scorebar.Find("Image").GetComponent<Animation>().Play("ScoreBar_ScoreGained");
                    m_Scorebar.Find("ProgressBar/ProgressBar_Fill").GetComponent<UISlider>().sliderValue += m_ScorebarStep;
                    // Destroy below only takes effect after this frame, so any object counted
                    // here, this one included, is still present.
                    if (GameObject.FindGameObjectsWithTag("Score").Length == 1)
                    {
                        CoreStateMgr.Instance.Cooking.Killscore();
                    }
                    AudioMgr.Instance.PlayWorkingSoundOneShot("NPC_dialog pop-up");
                    Destroy(gameObject);
                }
            }
            }
        }

    }
}

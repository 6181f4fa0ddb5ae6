/*
 * When the object is enabled, saves the current score plus one as the new stored best if it beats
 * it, then submits it.
 */
using UnityEngine;
using UnityEngine.UI;

public class BestScoreForLeaderBoard : MonoBehaviour
{
    public BestScoreForLeaderBoard()
    {
        
    }
    private void OnEnable()
    {
        // The cast truncates before adding one, so a scorePlayer of 4.7 gives 5.
        int score = (int)Modules.scorePlayer + 1;
        if (score > PlayerPrefs.GetInt("highestScoreLeader"))
            
        {
            PlayerPrefs.SetInt("highestScoreLeader", score);

            if (AdsManager.Instance != null)
                PlayGameServicesHandler.Instance.PushScoreToLeaderBoard(score,null);
        }
    }

}

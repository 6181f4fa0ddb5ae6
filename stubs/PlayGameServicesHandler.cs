// Stand-in for the Google Play Games leaderboard (sign-in service, not rebuilt): it keeps the pushed score.
public class PlayGameServicesHandler
{
	public static PlayGameServicesHandler Instance = new PlayGameServicesHandler();
	public int pushedScore;

	public void PushScoreToLeaderBoard(int score, System.Action<bool> callback)
	{
		pushedScore = score;
		callback?.Invoke(true);
	}
}

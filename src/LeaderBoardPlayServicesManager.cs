/*
 * Wraps Unity's Social API in static helpers that report scores, unlock achievements and open the
 * leaderboard and achievement screens. Report results come back through callbacks that only log
 * the success flag, and the class keeps no state between calls.
 */
using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;
using UnityEngine.SocialPlatforms;

/// <summary>
/// This class handles Google play game services actions - leader board and achievements.
/// </summary>
public class LeaderBoardPlayServicesManager
{
	/// <summary>
	/// ShowLeaderboard always opens this ID, while SubmitScore can post to any ID it is given.
	/// </summary>
	public const string LEADERBOARD_ID_XP = "YOUR_LEADERBOARD_ID_XP";
	public const string ACHIEVEMENT_FIRST_KILL = "YOUR_ACHIEVEMENT_ID_FIRST_KILL";
	public const string ACHIEVEMENT_FIVE_KILL = "YOUR_ACHIEVEMENT_ID_FIVE_KILL";
	public const string ACHIEVEMENT_TEN_KILL = "YOUR_ACHIEVEMENT_ID_TEN_KILL";
	public const string ACHIEVEMENT_FIFTY_KILL = "YOUR_ACHIEVEMENT_ID_FIFTY_KILL"; 
	public const string ACHIEVEMENT_FIRST_UPGRADE = "YOUR_ACHIEVEMENT_ID_FIRST_UPGRADE";
	public const string ACHIEVEMENT_FULLY_UPGRADE_FIRST_GUN = "YOUR_ACHIEVEMENT_ID_FULLY_UPGRADE_FIRST_GUN"; 
	public const string ACHIEVEMENT_BOUGHT_ALL_GUNS = "YOUR_ACHIEVEMENT_ID_BOUGHT_ALL_GUNS"; 
	public const string ACHIEVEMENT_FULLY_UPGRADE_ALL_GUNS = "YOUR_ACHIEVEMENT_ID_FULLY_UPGRADE_ALL_GUNS"; 
	public const string ACHIEVEMENT_TWO_BOSSES = "YOUR_ACHIEVEMENT_ID_TWO_BOSSES"; 
	public const string ACHIEVEMENT_FIVE_BOSSES = "YOUR_ACHIEVEMENT_ID_FIVE_BOSSES"; 
	public const string ACHIEVEMENT_TEN_BOSSES = "YOUR_ACHIEVEMENT_ID_TEN_BOSSES"; 
	public const string ACHIEVEMENT_TWENTY_BOSSES = "YOUR_ACHIEVEMENT_ID_TWENTY_BOSSES";

	public static void SubmitScore(int score, string leaderboardId)
	{
		// Unlike UnlockAchievement, this does not check sign-in first, and the outcome is only
		// logged by OnSubmitScore.
		Social.ReportScore(score, leaderboardId, OnSubmitScore);
	}

	static void OnSubmitScore(bool result)
	{
		Debug.Log("GPGUI: OnSubmitScore: " + result);
	}

	/// <summary>
	/// The cast throws InvalidCastException unless PlayGamesPlatform is the active social platform.
	/// </summary>
	public static void ShowLeaderboard()
	{
		((PlayGamesPlatform)Social.Active).ShowLeaderboardUI (LEADERBOARD_ID_XP);
	}

	public static void UnlockAchievement (string achievementId)
	{
		// With no signed-in user, the unlock is dropped rather than queued.
		if (!Social.localUser.authenticated) {
			return;
		}
		// A progress value of 100 marks the achievement fully unlocked in a single report.
		Social.ReportProgress(achievementId, 100.0f, OnUnlockAC);
	}

	public static void OnUnlockAC(bool result)
	{
			Debug.Log("OnUnlockAC " + result);
	}

	public static void ShowAchievement()
	{
		Social.ShowAchievementsUI();
	}

}

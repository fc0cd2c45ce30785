/*
 * Tests the jobs by capturing their console output. Each test first calls Activate, which puts a
 * new platform in the static Social.Active, so no scores, progress or sign-in carry over.
 */
using System;
using System.IO;
using GooglePlayGames;
using UnityEngine;
using Xunit;
using static LeaderBoardPlayServicesManager;

public class JobTests
{
	/// <summary>
	/// Returns only what the job prints, since Console output is redirected to a fresh writer just
	/// before it runs.
	/// </summary>
	static string Captured(Action job)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		job();
		return output.ToString();
	}

	[Fact]
	public void AchievementIsUnlockedOnlyWhenSignedIn()
	{
		PlayGamesPlatform.Activate();
		UnlockAchievement(ACHIEVEMENT_FIRST_KILL);
		Assert.DoesNotContain(ACHIEVEMENT_FIRST_KILL, Captured(ShowAchievement));
		Social.localUser.Authenticate(success => { });
		UnlockAchievement(ACHIEVEMENT_FIRST_KILL);
		Assert.Contains(ACHIEVEMENT_FIRST_KILL + ": 100", Captured(ShowAchievement));
	}

	[Fact]
	public void SubmittedScoreIsShownOnLeaderboard()
	{
		PlayGamesPlatform.Activate();
		Social.localUser.Authenticate(success => { });
		string output = Captured(() => { SubmitScore(1200, LEADERBOARD_ID_XP); ShowLeaderboard(); });
		Assert.Contains("GPGUI: OnSubmitScore: True", output);
		Assert.Contains(LEADERBOARD_ID_XP + ": 1200", output);
	}
}

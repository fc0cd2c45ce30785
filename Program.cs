// Plays the game's part: activates Play Games, signs in and calls the four jobs.
using GooglePlayGames;
using UnityEngine;
using static LeaderBoardPlayServicesManager;

PlayGamesPlatform.Activate();
Social.localUser.Authenticate(success => Debug.Log("Signed in: " + success));
foreach (string xp in args)
	SubmitScore(int.Parse(xp), LEADERBOARD_ID_XP);
UnlockAchievement(ACHIEVEMENT_FIRST_KILL);
ShowLeaderboard();
ShowAchievement();

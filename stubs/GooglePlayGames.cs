// Stand-in for the Google Play Games plugin: only what this project calls.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
	public class PlayGamesPlatform : Platform
	{
		public static void Activate()
		{
			Social.Active = new PlayGamesPlatform();
		}

		public void ShowLeaderboardUI(string leaderboardId)
		{
			Debug.Log(leaderboardId + ": " + bestScores.GetValueOrDefault(leaderboardId));
		}
	}
}

namespace GooglePlayGames.BasicApi
{
}

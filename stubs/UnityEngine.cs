// Stand-in for the Unity engine: only what this project calls.
using System;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
	public static class Debug
	{
		/// <summary>
		/// Writes to standard output, which tests capture; Unity logs to its own console instead.
		/// </summary>
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Social
	{
		public static Platform Active = new Platform();
		public static Platform.User localUser => Active.localUser;

		public static void ReportProgress(string achievementId, double progress, Action<bool> callback)
		{
			Active.ReportProgress(achievementId, progress, callback);
		}

		public static void ReportScore(long score, string leaderboardId, Action<bool> callback)
		{
			Active.ReportScore(score, leaderboardId, callback);
		}

		public static void ShowAchievementsUI()
		{
			Active.ShowAchievementsUI();
		}
	}
}

namespace UnityEngine.SocialPlatforms
{
	public class Platform
	{
		public class User
		{
			public bool authenticated;

			/// <summary>
			/// Always succeeds at once; in Unity the result comes from the platform's sign-in.
			/// </summary>
			public void Authenticate(Action<bool> callback)
			{
				authenticated = true;
				callback(true);
			}
		}

		public User localUser = new User();
		protected Dictionary<string, long> bestScores = new Dictionary<string, long>();
		Dictionary<string, double> progresses = new Dictionary<string, double>();

		public void ReportScore(long score, string leaderboardId, Action<bool> callback)
		{
			if (!bestScores.TryGetValue(leaderboardId, out long best) || score > best)
				bestScores[leaderboardId] = score;
			callback(true);
		}

		public void ReportProgress(string achievementId, double progress, Action<bool> callback)
		{
			progresses[achievementId] = progress;
			callback(true);
		}

		public void ShowAchievementsUI()
		{
			foreach (var achievement in progresses)
				Debug.Log(achievement.Key + ": " + achievement.Value);
		}
	}
}

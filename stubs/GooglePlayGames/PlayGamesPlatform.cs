// Stand-in for the Google Play Games plugin (GooglePlayGames, GooglePlayGames.BasicApi): activated, it
// becomes the Social API's platform; sign-in succeeds, scores are kept per board, and the boards and
// achievements screens say what they would show. No Google service is reached.
using System;
using System.Collections.Generic;
using System.Linq;
using GooglePlayGames.BasicApi;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder
        {
            public Builder EnableSavedGames()
            {
                return this;
            }

            public PlayGamesClientConfiguration Build()
            {
                return new PlayGamesClientConfiguration();
            }
        }
    }
}

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform
    {
        /// <summary>Whether sign-in succeeds; a test may make it fail.</summary>
        internal static bool signInSucceeds = true;

        internal readonly Dictionary<string, long> scores = new Dictionary<string, long>();

        public static bool DebugLogEnabled { get; set; }

        public static PlayGamesPlatform Instance { get; private set; }

        public ILocalUser localUser { get; } = new LocalUser();

        public static void InitializeInstance(PlayGamesClientConfiguration configuration)
        {
            Instance = new PlayGamesPlatform();
        }

        public static PlayGamesPlatform Activate()
        {
            Instance = Instance ?? new PlayGamesPlatform();
            Social.Active = Instance;
            return Instance;
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            scores[board] = score;
            callback(true);
        }

        public void ShowLeaderboardUI()
        {
            Console.WriteLine("Play Games shows the leaderboards: " + string.Join(", ", scores.Select(s => s.Key + " " + s.Value)));
        }

        public void ShowAchievementsUI()
        {
            Console.WriteLine("Play Games shows the achievements");
        }

        sealed class LocalUser : ILocalUser
        {
            public bool authenticated { get; private set; }

            public void Authenticate(Action<bool> callback)
            {
                authenticated = signInSucceeds;
                Console.WriteLine("Play Games sign-in " + (authenticated ? "succeeded" : "failed"));
                callback(authenticated);
            }
        }
    }
}

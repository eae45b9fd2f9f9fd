// Stand-in for the Google Play Games plugin, a sign-in service that is not to be had here. It
// signs in and reports scores as the other social platforms do (StandInSocialPlatform), and draws
// no UI: each request is written as one line to standard output.
using System;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : StandInSocialPlatform
    {
        private static readonly PlayGamesPlatform instance = new PlayGamesPlatform();

        public static PlayGamesPlatform Instance
        {
            get { return instance; }
        }

        /// <summary>
        /// Makes Play Games the active social platform.
        /// </summary>
        public static void Activate()
        {
            Social.Active = instance;
        }

        public void SignOut()
        {
            authenticated = false;
            Console.WriteLine("[PlayGamesPlatform] signed out");
        }

        public void ShowLeaderboardUI(string leaderboardId)
        {
            Console.WriteLine("[PlayGamesPlatform] ShowLeaderboardUI " + leaderboardId);
        }
    }
}

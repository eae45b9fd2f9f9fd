// Stand-in for Unity's social platforms and Game Center: sign-in and leaderboards, the same for
// Game Center and Play Games. No service is reached and no UI is drawn: each request is written as
// one line to standard output.
using System;

namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }

        void ReportScore(long score, string board, Action<bool> callback);
    }

    public interface ILocalUser
    {
        bool authenticated { get; }

        void Authenticate(Action<bool> callback);
    }

    public enum TimeScope
    {
        Today,
        Week,
        AllTime
    }

    /// <summary>
    /// A platform that is its own local user: signed out until Authenticate.
    /// </summary>
    public abstract class StandInSocialPlatform : ISocialPlatform, ILocalUser
    {
        public ILocalUser localUser
        {
            get { return this; }
        }

        public bool authenticated { get; protected set; }

        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            Console.WriteLine("[" + GetType().Name + "] signed in");
            callback(true);
        }

        /// <summary>
        /// Calls back false when the leaderboard id is empty.
        /// </summary>
        public void ReportScore(long score, string board, Action<bool> callback)
        {
            Console.WriteLine("[" + GetType().Name + "] score " + score + " on leaderboard " + board);
            callback(!string.IsNullOrEmpty(board));
        }
    }
}

namespace UnityEngine.SocialPlatforms.GameCenter
{
    public class GameCenterPlatform : StandInSocialPlatform
    {
        public static void ShowLeaderboardUI(string leaderboardID, TimeScope timeScope)
        {
            Console.WriteLine("[GameCenterPlatform] ShowLeaderboardUI " + leaderboardID + " " + timeScope);
        }
    }
}

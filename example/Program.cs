/*
 * Walks through the platform services from the console, in order: it requests the cross-promotion
 * twice, starts analytics and logs one plain and one timed event, shares and opens a URL through
 * the mobile SDK, then signs in to the native SNS engine and submits and shows a leaderboard
 * score.
 */
using System;
using Falcon.FenbeTo.Analytics.Engines;
using Falcon.FenbeTo.Analytics.Interfaces;
using Falcon.FenbeTo.Engines.MobileSDK;
using Falcon.FenbeTo.MobileSDK.Interfaces;
using Falcon.FenbeTo.SNS.Interfaces;
using Falcon.FenbeTo.SNS.Model;
using Falcon.FenbeTo.SNS.Platforms;

namespace Example
{
    /// <summary>
    /// Plays the game's part: asks each platform service for what a game asks of it.
    /// </summary>
    class Program
    {
        static void Main()
        {
            Console.WriteLine("-- Cross-promotion, requested twice (the second request is ignored)");
            KetchappPromo.RequestKetchappPromo();
            KetchappPromo.RequestKetchappPromo();

            Console.WriteLine("-- Analytics");
            IAnalytics analytics = new AnalyticsEngineFactory().GetEngine;
            // This must run before the events below; here useUat is true and the game version is
            // 1.0.
            analytics.InitSDK("example-app-id", "build-1", true, "1.0");
            analytics.LogEvent("level_complete", "{\"level\":1,\"stars\":3}");
            // The start and stop calls are paired by the same name, level_2; per the tests they
            // send a context start and a context stop event.
            analytics.StartTimedEvent("level_2");
            analytics.StopTimedEvent("level_2", "{\"seconds\":42}");

            Console.WriteLine("-- Share and open a URL");
            IMobileSDK mobileSDK = new MobileSDKFactory().GetMobileSDK;
            // With filePaths null, no files are shared; mimeType stays text/html and no chooser is
            // shown.
            mobileSDK.Share("I cleared level 1 with 3 stars!", null, "https://example.com/game", "My score");
            mobileSDK.OpenURL("https://example.com/game");

            Console.WriteLine("-- Google Play sign-in and leaderboard");
            // These two delegates serve sign-in and both leaderboard calls, so a printed line does
            // not say which call it answers.
            ResultsDelegate<ResultsJson> success = delegate(ResultsJson result) { Console.WriteLine("success callback: " + result.Success); };
            ResultsDelegate<ResultsJson> fail = delegate(ResultsJson result) { Console.WriteLine("fail callback: " + result.Error); };
            ISNSEngine sns = new SNSEngineFactory().GetNativeSNSEngine;
            // All six sign-in settings are left null; only the callbacks are given.
            sns.GetAuthenticator.Login(null, null, null, null, null, null, success, fail);
            ISNSLeaderboard leaderboard = sns.GetLeaderboard;
            leaderboard.SubmitToLeaderboard("leaderboard_high_scores", 1200, success, fail);
            leaderboard.ShowLeaderboardUI("leaderboard_high_scores", success, fail);
        }
    }
}

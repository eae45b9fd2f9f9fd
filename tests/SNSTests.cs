/*
 * Runs the native and Game Center social engines through login, logout and leaderboard calls,
 * records each callback's outcome in a shared list, and compares that sequence with the expected
 * one. xUnit creates a new test class instance for each test, so each test starts with an empty
 * list.
 */
using System;
using System.Collections.Generic;
using Falcon.FenbeTo.SNS.Interfaces;
using Falcon.FenbeTo.SNS.Model;
using Falcon.FenbeTo.SNS.Platforms;
using Falcon.FenbeTo.SNS.Platforms.NativeSNS.GameCenter;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;
using Xunit;

namespace Tests
{
    public class SNSTests
    {
        /// <summary>
        /// Filled in call order by both callbacks, so assertions check the order of outcomes as
        /// well as the outcomes themselves.
        /// </summary>
        private readonly List<string> results = new List<string>();

        private void Success(ResultsJson result)
        {
            results.Add("success " + result.Success);
        }

        private void Fail(ResultsJson result)
        {
            results.Add("fail " + result.Error);
        }

        [Fact]
        public void GooglePlaySignInAndLeaderboard()
        {
            ISNSEngine sns = new SNSEngineFactory().GetNativeSNSEngine;
            ISNSAuthenticate authenticator = sns.GetAuthenticator;
            ISNSLeaderboard leaderboard = sns.GetLeaderboard;
            // Logging out first makes sure the leaderboard calls below start unauthenticated.
            authenticator.Logout(null, null, Success, Fail);

            leaderboard.ShowLeaderboardUI("board", Success, Fail);
            leaderboard.SubmitToLeaderboard("board", 10, Success, Fail);
            authenticator.Login(null, null, null, null, null, null, Success, Fail);
            authenticator.Login(null, null, null, null, null, null, Success, Fail);
            leaderboard.SubmitToLeaderboard("board", 10, Success, Fail);
            leaderboard.SubmitToLeaderboard("", 10, Success, Fail);
            // The expected order is logout success, then UI and submit failing before login, two
            // logins succeeding, a submit succeeding and a submit with an empty board id failing.
            Assert.Equal(new[] { "success success", "fail fail", "fail fail", "success success", "success success", "success success", "fail fail" }, results);

            authenticator.Logout(null, null, Success, Fail);
            Assert.False(Social.localUser.authenticated);
            // This engine exposes only authentication and leaderboards, so the other accessors
            // throw.
            Assert.Throws<NotSupportedException>(() => sns.GetAchivements);
            Assert.Throws<NotSupportedException>(() => sns.GetRequest);
        }

        [Fact]
        public void GameCenterSignInAndLeaderboard()
        {
            // Setting the active platform makes the Game Center engine run on it, so its output
            // can be captured.
            Social.Active = new GameCenterPlatform();
            GCSNS gameCenter = new GCSNS();
            string log = Output.Capture(() =>
            {
                gameCenter.GetLeaderboard.SubmitToLeaderboard("board", 10, Success, Fail);
                gameCenter.GetAuthenticator.Login(null, null, null, null, null, null, Success, Fail);
                gameCenter.GetLeaderboard.SubmitToLeaderboard("board", 10, Success, Fail);
                gameCenter.GetLeaderboard.ShowLeaderboardUI("board", Success, Fail);
            });
            // There are four calls but only three entries, so showing the leaderboard UI here
            // calls neither callback and is checked only through the log.
            Assert.Equal(new[] { "fail fail", "success success", "success success" }, results);
            Assert.Contains("[GameCenterPlatform] score 10 on leaderboard board", log);
            Assert.Contains("[GameCenterPlatform] ShowLeaderboardUI board AllTime", log);
        }
    }
}

/*
 * Gives Game Center leaderboard access through Unity's social API. ShowLeaderboardUI opens the
 * native leaderboard and never calls either delegate. SubmitToLeaderboard reports a score only for
 * an authenticated local user. It turns the boolean outcome into a ResultsJson, which HandleResult
 * passes to the success or fail delegate.
 */
using Falcon.FenbeTo.SNS.Interfaces;
using Falcon.FenbeTo.SNS.Model;
using UnityEngine;
using UnityEngine.SocialPlatforms.GameCenter;

namespace Falcon.FenbeTo.SNS.Platforms.NativeSNS.GameCenter
{
    public class GameCenterLeaderboards : ISNSLeaderboard
    {
        public void ShowLeaderboardUI(string leaderboardId, ResultsDelegate<ResultsJson> successFunction, ResultsDelegate<ResultsJson> failFunction)
        {
            // The time scope is fixed to AllTime, and the leaderboard id is passed on unchecked.
            GameCenterPlatform.ShowLeaderboardUI(leaderboardId, UnityEngine.SocialPlatforms.TimeScope.AllTime);
        }

        /// <summary>
        /// The outcome comes from the ReportScore callback. When unauthenticated, it fails at once.
        /// </summary>
        public void SubmitToLeaderboard(string leaderboardId, int score, ResultsDelegate<ResultsJson> successFunction, ResultsDelegate<ResultsJson> failFunction)
        {
            if (UnityEngine.Social.localUser.authenticated)
            {
                // The lambda captures score, leaderboardId and both delegates, and Unity may
                // invoke it after this method has returned, so a callback can arrive later.
                UnityEngine.Social.ReportScore(score, leaderboardId, (bool success) =>
                {
                    if (success)
                    {
                        Debug.Log("[SNS] Added: " + score + " to leaderboard with id: " + leaderboardId);
                        HandleResult("success", successFunction, failFunction);
                    }
                    else
                    {
                        Debug.Log("[SNS] Failed to add: " + score + " to leaderboard with id: " + leaderboardId);
                        HandleResult("fail", successFunction, failFunction);
                    }
                });
            }
            else
            {
                Debug.Log("[SNS] user is not authenticated");
                HandleResult("fail", successFunction, failFunction);
            }
        }

        /// <summary>
        /// Builds a new ResultsJson on each call. "success" sets Success and calls successFunction,
        /// and "fail" sets Error and calls failFunction. Any other word, or a null delegate, calls
        /// nothing. Example: "fail" yields Error = "fail" with Success left null.
        /// </summary>
        protected void HandleResult(string result, ResultsDelegate<ResultsJson> successFunction, ResultsDelegate<ResultsJson> failFunction)
        {
            ResultsJson response = new ResultsJson();

            if (result == "success")
            {
                response.Success = result;
                if (successFunction != null)
                    successFunction(response);
            }
            else if (result == "fail")
            {
                response.Error = result;
                if (failFunction != null)
                    failFunction(response);
            }
        }
    }
}

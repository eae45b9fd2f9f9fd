/*
 * Gives Google Play Games leaderboard access through Unity's social API. Both methods need an
 * authenticated local user and otherwise report failure at once. Outcomes reach the caller as a
 * ResultsJson through HandleResult.
 */
using Falcon.FenbeTo.SNS.Interfaces;
using Falcon.FenbeTo.SNS.Model;
using Falcon.FenbeTo.SNS.Platforms.NativeSNS.GameCenter;
using UnityEngine;

namespace Falcon.FenbeTo.SNS.Platforms.NativeSNS.GooglePlay
{
    public class GooglePlayLeaderboard : ISNSLeaderboard
    {
        public void ShowLeaderboardUI(string leaderboardId, ResultsDelegate<ResultsJson> successFunction, ResultsDelegate<ResultsJson> failFunction)
        {
            // The cast on the next line throws InvalidCastException if Social.Active is not a
            // PlayGamesPlatform, so this path needs Play Games to be the active social platform.
            if (UnityEngine.Social.localUser.authenticated)
            {
				((GooglePlayGames.PlayGamesPlatform)(UnityEngine.Social.Active)).ShowLeaderboardUI(leaderboardId);
				// Success is reported as soon as the UI is requested, not when the user closes it.
				HandleResult("success", successFunction, failFunction);
			}
			else
			{
				Debug.Log("[SNS] user is not authenticated");
				HandleResult("fail", successFunction, failFunction);
			}
            
        }

        public void SubmitToLeaderboard(string leaderboardId, int score, ResultsDelegate<ResultsJson> successFunction, ResultsDelegate<ResultsJson> failFunction)
        {
			if (UnityEngine.Social.localUser.authenticated)
			{
				// The callback runs when Unity finishes the report, so successFunction or
				// failFunction may fire after this method returns.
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
        /// "success" fills Success and calls successFunction, and "fail" fills Error and calls
        /// failFunction. Other strings and null delegates call nothing.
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

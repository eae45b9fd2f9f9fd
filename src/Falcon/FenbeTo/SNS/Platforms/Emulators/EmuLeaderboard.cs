/*
 * ISNSLeaderboard stub whose methods only print a not-supported line to the console. Neither the
 * success nor the fail delegate is ever invoked, so a caller waiting on one gets no result.
 */
using Falcon.FenbeTo.SNS.Interfaces;
using Falcon.FenbeTo.SNS.Model;
using System;

namespace Falcon.FenbeTo.SNS.Platforms.Emulators
{
    public class EmuLeaderboard : ISNSLeaderboard
    {
        public void SubmitToLeaderboard(string leaderboardId, int score, ResultsDelegate<ResultsJson> successFunction, ResultsDelegate<ResultsJson> failFunction)
        {
            Console.WriteLine("SubmitToLeaderboard is Not supported");
        }
        public void ShowLeaderboardUI(string leaderboardId, ResultsDelegate<ResultsJson> successFunction, ResultsDelegate<ResultsJson> failFunction)
        {
            Console.WriteLine("ShowLeaderboardUI is Not supported");
        }
    }
}

/*
 * Leaderboard calls of a social network service: submit a score to a board or show it, each taking
 * success and fail callbacks; the emulator calls neither.
 */
using Falcon.FenbeTo.SNS.Model;

namespace Falcon.FenbeTo.SNS.Interfaces
{
    public interface ISNSLeaderboard
    {
        void SubmitToLeaderboard(string leaderboardId, int score, ResultsDelegate<ResultsJson> successFunction, ResultsDelegate<ResultsJson> failFunction);

        void ShowLeaderboardUI(string leaderboardId, ResultsDelegate<ResultsJson> successFunction, ResultsDelegate<ResultsJson> failFunction);
    }
}

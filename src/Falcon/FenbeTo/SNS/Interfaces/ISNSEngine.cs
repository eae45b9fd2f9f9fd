namespace Falcon.FenbeTo.SNS.Interfaces
{
    /// <summary>
    /// A social network service: its sign-in, leaderboards, achievements and requests.
    /// </summary>
    public interface ISNSEngine
    {
        ISNSAchivement GetAchivements { get; }

        ISNSAuthenticate GetAuthenticator { get; }

        ISNSLeaderboard GetLeaderboard { get; }

        ISNSRequest GetRequest { get; }
    }
}

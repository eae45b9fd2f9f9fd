using Falcon.FenbeTo.SNS.Interfaces;
using System;

namespace Falcon.FenbeTo.SNS.Platforms.NativeSNS.GameCenter
{
    /// <summary>
    /// Authenticator and leaderboard return null, so callers must check. Achievements and requests
    /// throw NotSupportedException.
    /// </summary>
    public class GCSNS : ISNSEngine
    {
        public ISNSAchivement GetAchivements { get { throw new NotSupportedException(); } }

        public ISNSAuthenticate GetAuthenticator { get { return null; } }
        public ISNSLeaderboard GetLeaderboard { get { return null; } }
        
        public ISNSRequest GetRequest { get { throw new NotSupportedException(); } }
    }
}

/*
 * Game Center ISNSEngine. Each read of the authenticator or leaderboard getter builds a new
 * object, while the achievements and request getters throw NotSupportedException.
 */
using Falcon.FenbeTo.SNS.Interfaces;
using System;

namespace Falcon.FenbeTo.SNS.Platforms.NativeSNS.GameCenter
{
    public class GCSNS : ISNSEngine
    {
        public ISNSAchivement GetAchivements { get { throw new NotSupportedException(); } }

        public ISNSAuthenticate GetAuthenticator { get { return new GameCenterAuthenticate(); } }
        public ISNSLeaderboard GetLeaderboard { get { return new GameCenterLeaderboards(); } }
        
        public ISNSRequest GetRequest { get { throw new NotSupportedException(); } }
    }
}

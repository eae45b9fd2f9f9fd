/*
 * Google Play Games ISNSEngine. The authenticator and leaderboard getters return a new object on
 * every read, while the achievements and request getters throw NotSupportedException.
 */
using Falcon.FenbeTo.SNS.Interfaces;
using System;

namespace Falcon.FenbeTo.SNS.Platforms.NativeSNS.GooglePlay
{
	public class GPGSNS : ISNSEngine
    {
		public ISNSAchivement GetAchivements { get { throw new NotSupportedException(); } }

		public ISNSAuthenticate GetAuthenticator { get { return new GooglePlayAuthenticate(); } }
		public ISNSLeaderboard GetLeaderboard { get { return new GooglePlayLeaderboard(); } }

		public ISNSRequest GetRequest { get { throw new NotSupportedException(); } }
	}
}

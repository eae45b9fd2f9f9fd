/*
 * Lazily creates one GPGSNS per factory on the first read of GetNativeSNSEngine, and returns that
 * same Google Play engine on every later read.
 */
using Falcon.FenbeTo.SNS.Interfaces;
using Falcon.FenbeTo.SNS.Platforms.NativeSNS.GameCenter;
using Falcon.FenbeTo.SNS.Platforms.NativeSNS.GooglePlay;

namespace Falcon.FenbeTo.SNS.Platforms
{
    public class SNSEngineFactory
    {
        GPGSNS gpgSNS;
        GCSNS gcSNS;

		public ISNSEngine GetNativeSNSEngine
		{
			get
			{
				if (gpgSNS == null)
				{
					gpgSNS = new GPGSNS();
				}
				return gpgSNS;
			}
		}
    }
}

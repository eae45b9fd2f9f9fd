/*
 * Lazily creates one FalconMobileSDKEngine per factory instance on the first read of GetMobileSDK,
 * and returns that same engine on every later read.
 */
using Falcon.FenbeTo.MobileSDK.Engines.FalconMobileSDK;
using Falcon.FenbeTo.MobileSDK.Interfaces;

namespace Falcon.FenbeTo.Engines.MobileSDK
{
    public class MobileSDKFactory
    {
        FalconMobileSDKEngine falconMobileSDK;

		public IMobileSDK GetMobileSDK
		{
			get
			{
				if (falconMobileSDK == null)
				{
					falconMobileSDK = new FalconMobileSDKEngine();
				}
				return falconMobileSDK;
			}
		}
    }
}

/*
 * Creates one HeyzapPlatform the first time GetPlatform is read, then returns that same instance,
 * typed as IAds, on every later read.
 */
using Falcon.FenbeTo.Ads.Interfaces;
using Falcon.FenbeTo.Ads.Platforms.Heyzap;

namespace Falcon.FenbeTo.Ads
{
    public class AdsFactory
    {
        HeyzapPlatform heyzapEngine;

        public IAds GetPlatform
        {
            get
            {
                if (heyzapEngine == null)
                {
                    heyzapEngine = new HeyzapPlatform();
                }

                return heyzapEngine;
            }
        }
    }
}

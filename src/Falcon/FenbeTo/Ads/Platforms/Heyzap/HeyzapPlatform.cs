/*
 * A memberless IAds; the tests expect AdsFactory to return this type.
 */
using Falcon.FenbeTo.Ads.Interfaces;

namespace Falcon.FenbeTo.Ads.Platforms.Heyzap
{
    public class HeyzapPlatform : IAds
    {
    }
}

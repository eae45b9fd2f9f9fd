/*
 * Holds the Heyzap API key as a compile-time string constant.
 */
using Falcon.FenbeTo.Ads.Interfaces;
using UnityEngine;

namespace Falcon.FenbeTo.Ads.Platforms.Heyzap
{
    public class Constants
    {
        public const string APIKey = "YOUR_HEYZAP_API_KEY";
    }
}

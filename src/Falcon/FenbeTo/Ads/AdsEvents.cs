/*
 * Defines the string event names for banner, interstitial, reward and network ads, and an
 * EventArgs subclass that carries a type string and a state string with each event.
 */
using System;

namespace Falcon.FenbeTo.Ads
{
    public class AdsEvents
    {
        /// <summary>
        /// These are const fields, so each value is compiled into the code that uses it, and
        /// changing one requires that code to be rebuilt.
        /// </summary>
        public const string BANNER_AD_SHOWN = "bannerAdShown";

        public const string BANNER_AD_ERROR = "bannerAdError";

        public const string BANNER_AD_HIDDEN = "bannerAdHidden";

        public const string BANNER_AD_CLICKED = "bannerAdClicked";

        public const string INTERSTITIAL_AD_SHOWN = "interstitialAdShown";

        public const string INTERSTITIAL_AD_ERROR = "interstitialAdError";

        public const string INTERSTITIAL_AD_HIDDEN = "interstitialAdHidden";

        public const string INTERSTITIAL_AD_CLICKED = "interstitialAdClicked";

        public const string INTERSTITIAL_AD_RECIEVED = "interstitialAdRecieved";

        public const string INTERSTITIAL_AD_CLOSED = "interstitialAdClosed";

        public const string INTERSTITIAL_AD_COMPLETED = "interstitialAdCompleted";

        public const string REWARD_AD_COMPLETE = "rewardAdCompleted";

        public const string REWARD_AD_CLOSED = "rewardAdClosed";

        public const string NETWORK_AD_SHOWN = "networkAdShown";
    }

    /// <summary>
    /// Both fields are public and start as null until set. Nothing here limits them to the names
    /// above.
    /// </summary>
    public class AdsEventArgs : EventArgs
    {
        public string type;
        public string state;
    }
}

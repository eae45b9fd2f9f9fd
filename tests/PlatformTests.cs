using Falcon.FenbeTo.Ads;
using Falcon.FenbeTo.Ads.Platforms.Heyzap;
using Falcon.FenbeTo.Engines.MobileSDK;
using Falcon.FenbeTo.IAP.Engines;
using Falcon.FenbeTo.IAP.Engines.OpenIAB;
using Falcon.FenbeTo.MobileSDK.Engines.Emulators;
using Falcon.FenbeTo.MobileSDK.Interfaces;
using Falcon.FenbeTo.SNS.Interfaces;
using Falcon.FenbeTo.SNS.Model;
using Falcon.FenbeTo.SNS.Platforms.Emulators;
using Xunit;

namespace Tests
{
    public class PlatformTests
    {
        [Fact]
        public void KetchappPromotionIsShownOnce()
        {
            string log = Output.Capture(() =>
            {
                KetchappPromo.RequestKetchappPromo();
                KetchappPromo.RequestKetchappPromo();
            });
            Assert.Equal("[Java] com.ketchapp.promotion.Unity3d.Unity3dHelper.showPromotion()\n", log);
        }

        [Fact]
        public void ShareAndOpenURLReachTheDevice()
        {
            IMobileSDK mobileSDK = new MobileSDKFactory().GetMobileSDK;
            string log = Output.Capture(() =>
            {
                mobileSDK.Share("Beat me", new[] { "a.png", "b.png" }, "https://example.com/game", "Score", "image/png", true, "Pick one");
                mobileSDK.OpenURL("https://example.com/game");
            });
            // NativeShare joins the files with ", " and appends chooserText because chooser is
            // true.
            Assert.Equal("[NativeShare] Score: Beat me | files: a.png, b.png | url: https://example.com/game | image/png | Pick one\n"
                + "[Application] OpenURL https://example.com/game\n", log);
        }

        [Fact]
        public void AdsAndPurchaseFactoriesKeepOneEngine()
        {
            AdsFactory ads = new AdsFactory();
            Assert.IsType<HeyzapPlatform>(ads.GetPlatform);
            // Only repeated reads on one factory are checked; two factories are not compared.
            Assert.Same(ads.GetPlatform, ads.GetPlatform);

            IAPFactory iap = new IAPFactory();
            Assert.IsType<OpenIABEngine>(iap.GetEngine);
            Assert.Same(iap.GetEngine, iap.GetEngine);
        }

        [Fact]
        public void EmulatorsOnlySayTheyAreNotSupported()
        {
            // called stays false because no emulator method invokes either callback.
            bool called = false;
            ResultsDelegate<ResultsJson> callback = delegate(ResultsJson result) { called = true; };
            string log = Output.Capture(() =>
            {
                EmuLeaderboard leaderboard = new EmuLeaderboard();
                leaderboard.SubmitToLeaderboard("board", 1, callback, callback);
                leaderboard.ShowLeaderboardUI("board", callback, callback);
                EmuAchievement achievement = new EmuAchievement();
                achievement.GetAchievements();
                achievement.ShowAchievementsUI();
                achievement.SubmitAchivement(null);
                achievement.ResetAchievements();
                MobileSDKEmulatorEngine mobileSDK = new MobileSDKEmulatorEngine();
                mobileSDK.Share("body");
                mobileSDK.OpenURL("https://example.com/game");
            });
            Assert.False(called);
            // These messages are matched exactly, including their mixed case ("Not supported",
            // "not supported", "resetAchievements"), so any change to an emulator's wording breaks
            // this test.
            Assert.Equal("SubmitToLeaderboard is Not supported\nShowLeaderboardUI is Not supported\n"
                + "GetAchievements is not supported\nShowAchievementsUI is not supported\n"
                + "SubmitAchivement is not supported\nresetAchievements is not supported\n"
                + "Function not implemented yet\nFunction not implemented yet\n", log);
        }
    }
}

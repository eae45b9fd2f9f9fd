using Falcon.FenbeTo.Analytics.Engines;
using Falcon.FenbeTo.Analytics.Interfaces;
using Falcon.Utils.MobileToolkitUtils;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class AnalyticsTests
    {
        private readonly IAnalytics engine = new AnalyticsEngineFactory().GetEngine;

        [Fact]
        public void InitSDKSignsInOrLogsAConfigurationError()
        {
            // Clearing the id first proves that this InitSDK set it, not an earlier test.
            GameConstants.DNAProfileId = null;
            string log = Output.Capture(() => engine.InitSDK("app", "build"));
            Assert.False(string.IsNullOrEmpty(GameConstants.DNAProfileId));
            // The trailing True is useUat, which InitSDK defaults to true.
            Assert.Contains("Login successful, Profile ID : " + GameConstants.DNAProfileId + " : app : build : True", log);

            Assert.Contains("Error while configuring SDK", Output.Capture(() => engine.InitSDK("", "build")));
        }

        [Fact]
        public void LogEventSendsACustomEvent()
        {
            engine.InitSDK("app", "build");
            string log = Output.Capture(() => engine.LogEvent("level_up", "{\"level\":2}"));
            Assert.Contains("[Ubiservices] sent custom level_up {\"level\":2}", log);
        }

        [Fact]
        public void TimedEventSendsContextStartAndStop()
        {
            engine.InitSDK("app", "build");
            string log = Output.Capture(() =>
            {
                engine.StartTimedEvent("race");
                engine.StopTimedEvent("race", "{\"time\":3}");
            });
            Assert.Contains("[Ubiservices] sent context start race race {}", log);
            Assert.Contains("[Ubiservices] sent context stop race race {\"time\":3}", log);
        }

        [Fact]
        public void UnsentEventsAreStoredAndSentWithTheNextSession()
        {
            engine.InitSDK("app", "build");
            // With the session stopped, pushEvent finds no profile id, so the event is kept rather
            // than sent.
            engine.StopSession();
            Assert.DoesNotContain("[Ubiservices] sent", Output.Capture(() => engine.LogEvent("offline", "{}")));

            UbiservicesManager.Instance.SaveUnsentEvents();
            Assert.Equal("custom offline {}", PlayerPrefs.GetString("UbiservicesManager_DNAUnsentEvent"));

            // Opening a new session sends the stored line and empties the key.
            Assert.Contains("[Ubiservices] sent custom offline {}", Output.Capture(() => engine.InitSDK("app", "build")));
            Assert.Equal("", PlayerPrefs.GetString("UbiservicesManager_DNAUnsentEvent"));
        }

        [Fact]
        public void PauseAndResumeChangeThePlatformState()
        {
            engine.InitSDK("app", "build");
            string log = Output.Capture(() =>
            {
                UbiservicesManager.Instance.OnPause();
                UbiservicesManager.Instance.OnResume();
            });
            // Pausing must suspend the platform and resuming must bring it to the foreground, in
            // that order.
            Assert.Equal("[Ubiservices] platform state Suspended\n[Ubiservices] platform state Foreground\n", log);
        }
    }
}

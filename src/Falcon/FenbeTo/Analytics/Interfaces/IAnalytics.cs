namespace Falcon.FenbeTo.Analytics.Interfaces
{
    /// <summary>
    /// An analytics engine, as AnalyticsEngineFactory hands it out. InitSDK must run before any
    /// event is logged.
    /// </summary>
    public interface IAnalytics
    {
        void LogEvent(string eventName, object properties);

        void LogError(string errorId, string message);

        void SetSendEventsOnPause(bool value);

        void StartTimedEvent(string eventName, object properties = null);

        void StopTimedEvent(string eventName, object properties = null);

        void StartSession();

        void StopSession();

        void SetBackgroundSession();

        void InitSDK(string apiKey, string buildId, bool useUat = true, string gameVersion = "", string startEvent = "{}");
    }
}

/*
 * Exposes the IAnalytics calls on top of one Addons.DNA instance. Event, timed-event, session and
 * setup calls pass through with their arguments unchanged.
 */
using Falcon.FenbeTo.Analytics.Engines.DNA.Addons;
using Falcon.FenbeTo.Analytics.Interfaces;
using Falcon.Utils.MobileToolkitUtils;

namespace Falcon.FenbeTo.Analytics.Engines.DNA
{
    public class DNAEngine : IAnalytics
    {
        /// <summary>
        /// Set in the constructor, so it is non-null for every method of this class.
        /// </summary>
        private Addons.DNA dna;

        /// <summary>
        /// Every engine builds its own DNA.
        /// </summary>
        public DNAEngine()
        {
            dna = new Addons.DNA();
        }

        public void LogEvent(string eventName, object properties)
        {
            dna.LogEvent(eventName, properties);
        }

        public void LogError(string errorId, string message)
        {
            dna.LogError(errorId, message);
        }

        public void SetSendEventsOnPause(bool value)
        {
        }

        /// <summary>
        /// properties defaults to null here, and DNA turns null into "{}" before pushing.
        /// </summary>
        public void StartTimedEvent(string eventName, object properties = null)
        {
            dna.StartTimedEvent(eventName, properties);
        }

        public void StopTimedEvent(string eventName, object properties = null)
        {
            dna.StopTimedEvent(eventName, properties);
        }

        public void StartSession()
        {
            dna.StartSession();
        }

        public void StopSession()
        {
            // Ends up deleting the session on the Ubiservices facade.
            dna.StopSession();
        }

        public void SetBackgroundSession()
        {
        }

        /// <summary>
        /// The defaults match DNA.InitSDK, and all five values reach
        /// UbiservicesManager.Instance.Init as given.
        /// </summary>
        public void InitSDK(string apiKey, string buildId, bool useUat = true, string gameVersion = "", string startEvent = "{}")
        {
            dna.InitSDK(apiKey, buildId, useUat, gameVersion, startEvent);
        }
    }
}

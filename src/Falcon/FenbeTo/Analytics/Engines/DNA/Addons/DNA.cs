/*
 * Routes analytics calls to the Ubiservices layer reached through UbiservicesManager.Instance.
 * Plain events go through the manager's SendEvent. Timed events are wrapped as start or stop
 * context objects and pushed through an event client taken from the manager's facade. Ending a
 * session deletes it on that facade, and InitSDK passes setup straight to the manager. The facade
 * and client are read anew on every call, so nothing is cached in this class.
 */
using Falcon.FenbeTo.Analytics.Engines.DNA.Addons.Ubiservices;
using Falcon.Utils.MobileToolkitUtils;
using UnityEngine;

namespace Falcon.FenbeTo.Analytics.Engines.DNA.Addons
{
    public class DNA
    {
        public void LogEvent(string eventName, object properties)
        {
            // properties must be non-null here, since its ToString() text becomes the JSON payload
            // sent.
            var result = UbiservicesManager.Instance.SendEvent(eventName, new Json(new String(properties.ToString())));
            Debug.Log("[DNA]event " + result);
        }

        public void LogError(string errorId, string message)
        {
        }

        public void StartTimedEvent(string eventName, object properties = null)
        {
            // The event name fills both name arguments, and a null properties becomes the empty
            // JSON object "{}".
            var eventStarted = new EventInfoContextStart(new String(eventName), new String(eventName), new String(properties != null ? properties.ToString() : "{}"));
            var result = GetClient.pushEvent(eventStarted);
            Debug.Log("[DNA]event " + result);
        }

        public void StopTimedEvent(string eventName, object properties = null)
        {
            var eventStopped = new EventInfoContextStop(new String(eventName), new String(eventName), new String(properties != null ? properties.ToString() : "{}"));
            var result = GetClient.pushEvent(eventStopped);
            Debug.Log("[DNA]event " + result);
        }

        public void StartSession()
        {
        }

        public void StopSession()
        {

            GetFacade.deleteSession();

        }

        public Facade GetFacade
        {
            get
            {
                return UbiservicesManager.Instance.facade;
            }
        }

        private EventClient GetClient
        {
            get
            {
                // Fetched from the current facade each time, so a start and its stop may use
                // different client objects if the facade changes.
                return GetFacade.getEventClient();
            }
        }

        public void InitSDK(string apiKey, string buildId, bool useUat = true, string gameVersion = "", string startEvent = "{}")
        {
            UbiservicesManager.Instance.Init(apiKey, buildId, useUat, gameVersion, startEvent);
        }
    }
}

// Stand-in for the Ubiservices online-services SDK (C# bindings over its native library), which
// is not to be had here. No service is reached: sessions and unsent events live in this process,
// every result is finished when it is returned, and each event sent is written as one line to
// standard output.
using System;
using System.Collections.Generic;

namespace Falcon.FenbeTo.Analytics.Engines.DNA.Addons.Ubiservices
{
    public static class ubiservices
    {
        private static bool initialized;

        public static void initializeSdk()
        {
            initialized = true;
        }

        public static void uninitializeSdk()
        {
            initialized = false;
        }

        /// <summary>
        /// Fails before initializeSdk or for an empty application id.
        /// </summary>
        public static ResultCode.Enum configureSdk(GameConfig config)
        {
            if (initialized && config.applicationId.id != "")
            {
                return ResultCode.Enum.Success;
            }
            return ResultCode.Enum.Failure;
        }
    }

    public class ResultCode
    {
        public enum Enum
        {
            Success,
            Failure
        }
    }

    public class PushEventResult
    {
        public enum Enum
        {
            Success,
            NoSession
        }
    }

    public class CredentialsType
    {
        public enum Enum
        {
            UbiMobile
        }
    }

    public class String
    {
        private readonly string text;

        public String(string text)
        {
            this.text = text;
        }

        public string getUtf8()
        {
            return text;
        }
    }

    public class Json
    {
        internal readonly string text;

        public Json(string text)
        {
            this.text = text;
        }

        public Json(String text) : this(text.getUtf8())
        {
        }
    }

    public class ApplicationId
    {
        internal readonly string id;

        public ApplicationId(string id)
        {
            this.id = id;
        }
    }

    public class GameConfig
    {
        internal readonly ApplicationId applicationId;

        public GameConfig(ApplicationId applicationId, String buildId, String version, Json startEvent)
        {
            this.applicationId = applicationId;
        }

        public void Dispose()
        {
        }
    }

    public class PlayerCredentials
    {
        internal readonly String token;

        public PlayerCredentials(String token, CredentialsType.Enum type)
        {
            this.token = token;
        }

        public void Dispose()
        {
        }
    }

    public class SessionConfig
    {
        internal readonly EventsParms events;

        public SessionConfig(EventsParms events)
        {
            this.events = events;
        }

        public void Dispose()
        {
        }

        public class EventsParms
        {
            internal readonly String storedEvents;

            public EventsParms(Json startEvent, String storedEvents)
            {
                this.storedEvents = storedEvents;
            }
        }
    }

    /// <summary>
    /// Holds one session at a time and the events pushed while none was open.
    /// </summary>
    public class Facade
    {
        internal string profileId;
        internal readonly List<string> unsentEvents = new List<string>();

        /// <summary>
        /// Opens a session with a new profile id and sends the stored events it carries, one a line.
        /// </summary>
        public sdk_AsyncResult_Empty createSession(PlayerCredentials credentials, SessionConfig config)
        {
            if (credentials.token.getUtf8() == "")
            {
                return new sdk_AsyncResult_Empty("no access token: the player is not signed in");
            }
            profileId = Guid.NewGuid().ToString();
            foreach (string stored in config.events.storedEvents.getUtf8().Split('\n'))
            {
                if (stored != "")
                {
                    Send(stored);
                }
            }
            return new sdk_AsyncResult_Empty(null);
        }

        public void deleteSession()
        {
            profileId = null;
        }

        public EventClient getEventClient()
        {
            return new EventClient(this);
        }

        public AuthenticationClient getAuthenticationClient()
        {
            return new AuthenticationClient(this);
        }

        internal static void Send(string description)
        {
            Console.WriteLine("[Ubiservices] sent " + description);
        }
    }

    public class AuthenticationClient
    {
        private readonly Facade facade;

        internal AuthenticationClient(Facade facade)
        {
            this.facade = facade;
        }

        public sdk_ListenerHandler_AuthenticationNotification createNotificationListener()
        {
            return new sdk_ListenerHandler_AuthenticationNotification();
        }

        public SessionInfo getSessionInfo()
        {
            return new SessionInfo(facade.profileId);
        }
    }

    public class sdk_ListenerHandler_AuthenticationNotification
    {
    }

    public class SessionInfo
    {
        private readonly string profileId;

        internal SessionInfo(string profileId)
        {
            this.profileId = profileId;
        }

        public ProfileId getProfileId()
        {
            return new ProfileId(profileId);
        }
    }

    public class ProfileId
    {
        private readonly string id;

        internal ProfileId(string id)
        {
            this.id = id;
        }

        public string getTextUtf8()
        {
            return id;
        }
    }

    public class ErrorDetails
    {
        public String m_description;
    }

    public class sdk_AsyncResult_Empty
    {
        private readonly ErrorDetails error;

        internal sdk_AsyncResult_Empty(string errorDescription)
        {
            if (errorDescription != null)
            {
                error = new ErrorDetails();
                error.m_description = new String(errorDescription);
            }
        }

        public bool isProcessing()
        {
            return false;
        }

        public bool hasSucceeded()
        {
            return error == null;
        }

        public ErrorDetails getError()
        {
            return error;
        }

        public void Dispose()
        {
        }
    }

    public class sdk_AsyncResult_String
    {
        private readonly String result;

        internal sdk_AsyncResult_String(String result)
        {
            this.result = result;
        }

        public bool isProcessing()
        {
            return false;
        }

        public bool hasSucceeded()
        {
            return result != null;
        }

        public String getResult()
        {
            return result;
        }
    }

    /// <summary>
    /// An event as it is sent: its kind, its names and its JSON text.
    /// </summary>
    public abstract class EventInfo
    {
        internal readonly string description;

        protected EventInfo(string description)
        {
            this.description = description;
        }
    }

    public class EventInfoCustom : EventInfo
    {
        public EventInfoCustom(String name) : base("custom " + name.getUtf8())
        {
        }

        public EventInfoCustom(String name, Json json) : base("custom " + name.getUtf8() + " " + json.text)
        {
        }
    }

    public class EventInfoContextStart : EventInfo
    {
        public EventInfoContextStart(String context, String name, String json)
            : base("context start " + context.getUtf8() + " " + name.getUtf8() + " " + json.getUtf8())
        {
        }
    }

    public class EventInfoContextStop : EventInfo
    {
        public EventInfoContextStop(String context, String name, String json)
            : base("context stop " + context.getUtf8() + " " + name.getUtf8() + " " + json.getUtf8())
        {
        }
    }

    public class EventClient
    {
        private readonly Facade facade;

        internal EventClient(Facade facade)
        {
            this.facade = facade;
        }

        /// <summary>
        /// Without an open session the event is kept as unsent.
        /// </summary>
        public PushEventResult.Enum pushEvent(EventInfo eventInfo)
        {
            if (facade.profileId == null)
            {
                facade.unsentEvents.Add(eventInfo.description);
                return PushEventResult.Enum.NoSession;
            }
            Facade.Send(eventInfo.description);
            return PushEventResult.Enum.Success;
        }

        /// <summary>
        /// Gives the stored text followed by the unsent events, one a line, and forgets those events.
        /// </summary>
        public sdk_AsyncResult_String popUnsentEvents(String storedEvents)
        {
            List<string> lines = new List<string>();
            if (storedEvents.getUtf8() != "")
            {
                lines.Add(storedEvents.getUtf8());
            }
            lines.AddRange(facade.unsentEvents);
            facade.unsentEvents.Clear();
            return new sdk_AsyncResult_String(new String(string.Join("\n", lines.ToArray())));
        }
    }

    public static class PlatformHelper
    {
        public enum State
        {
            Suspended,
            Foreground
        }

        public static void changeState(State state)
        {
            Console.WriteLine("[Ubiservices] platform state " + state);
        }
    }
}

/*
 * Singleton wrapper around the Ubiservices SDK for sending game events. The private constructor
 * loads the native library outside the editor and initializes the SDK. Init then runs a coroutine
 * that configures the SDK, builds the facade and opens a session with the UbiMobile access token.
 * That session is handed any events kept in PlayerPrefs. SendEvent, SaveUnsentEvents, OnPause and
 * OnResume act on the facade, so they depend on Init having created it.
 */
using UnityEngine;

using Ubiservices = Falcon.FenbeTo.Analytics.Engines.DNA.Addons.Ubiservices;

namespace Falcon.Utils.MobileToolkitUtils
{
	public sealed class UbiservicesManager
	{
		public delegate void onSaveEvents(string saved);
		/// <summary>
		/// Built by the static field initializer, so the constructor's library load and SDK
		/// initialization run once per app domain.
		/// </summary>
		private static readonly UbiservicesManager _instance = new UbiservicesManager();
		private Ubiservices.Facade                 _facade;
		private Ubiservices.sdk_ListenerHandler_AuthenticationNotification _authHandler;
		
		/// <summary>
		/// PlayerPrefs key under which unsent events are kept as one string between runs.
		/// </summary>
		static string _PLAYER_PREF_UNSENT_EVENT_ = "UbiservicesManager_DNAUnsentEvent";

		public UbimobileToolkit tk;
		
		public Ubiservices.Facade facade { get { return _facade; } }
		
		public static UbiservicesManager Instance {get {return _instance;}}
		
		private UbiservicesManager()
		{
			Debug.Log("UbiservicesManager -> ctor");

			//Load the native shared library.
			if(! Application.isEditor)
			{
				// Calls Java's Runtime.getRuntime().loadLibrary through JNI, so the native library
				// is loaded before initializeSdk calls into it.
				AndroidJavaClass runtimeClass = new AndroidJavaClass("java.lang.Runtime");
				AndroidJavaObject runtime = runtimeClass.CallStatic<AndroidJavaObject>("getRuntime");
				runtime.Call("loadLibrary", "ubiservices");
			}
			//initialize the SDK
			Ubiservices.ubiservices.initializeSdk();

			// initialize
			_facade      = null;
			_authHandler = null;
			
			Debug.Log("UbiservicesManager <- ctor");
		}
		
		/// <summary>
		/// Runs only if the garbage collector finalizes the instance. The static field keeps it
		/// reachable for the app domain's lifetime.
		/// </summary>
		~UbiservicesManager()
		{
			Debug.Log("UbiservicesManager -> desctor");
			Ubiservices.ubiservices.uninitializeSdk();
			Debug.Log("UbiservicesManager <- desctor");
		}
		
		System.Collections.IEnumerator InitCoroutine(string id, string buildId, bool useUat, string gameVersion, string startEvent)
		{
			Debug.Log("[UbiservicesManager][InitCoroutine] start");

			Ubiservices.GameConfig config = new Ubiservices.GameConfig(
				new Ubiservices.ApplicationId(id),              // app_id
				new Ubiservices.String(buildId),                // build_id of your game
				new Ubiservices.String(gameVersion),            // version of your game.
				new Ubiservices.Json(startEvent)
				);
			
			// UAT is the default, and useUat = false selects PROD. The same environment is used
			// both to read the token and later to save it.
			UbimobileToolkit.UbiservicesEnvironment env = UbimobileToolkit.UbiservicesEnvironment.UAT;
			if(! useUat)
				env = UbimobileToolkit.UbiservicesEnvironment.PROD;
			
			// On failure only config is disposed and _facade stays null, which is what the OnPause
			// and OnResume null checks test for.
			if(Ubiservices.ubiservices.configureSdk(config) == Ubiservices.ResultCode.Enum.Success)
			{
				_facade      = new Ubiservices.Facade();
				_authHandler = new Ubiservices.sdk_ListenerHandler_AuthenticationNotification();
				
				tk = UbimobileToolkit.instance;
				string token = tk.ubimobileAccessToken_get(env);					//ubimobile ACCESS_TOKEN
				Ubiservices.PlayerCredentials credentials = new Ubiservices.PlayerCredentials(new Ubiservices.String(token), Ubiservices.CredentialsType.Enum.UbiMobile);

				// Events saved earlier under the PlayerPrefs key go into the session config. The
				// key is deleted only after the session succeeds, so a failed attempt keeps them
				// for the next Init.
				Ubiservices.SessionConfig sessionConfig = new Ubiservices.SessionConfig(new Ubiservices.SessionConfig.EventsParms(new Ubiservices.Json(""), GetStoredEvents()));

				Ubiservices.sdk_AsyncResult_Empty createSessionResult = _facade.createSession(credentials, sessionConfig);
				
				// Yielding null resumes the loop on a later frame, so the async job is polled
				// without blocking the main thread.
				while (createSessionResult.isProcessing())
					yield return null; // loop until job is done
				
				if(createSessionResult.hasSucceeded())
				{
					// The token is saved only after the session has been accepted.
					tk.ubimobileAccessToken_save(env, token);			// save the TOKEN

					_authHandler = _facade.getAuthenticationClient().createNotificationListener();

					PlayerPrefs.DeleteKey(_PLAYER_PREF_UNSENT_EVENT_);

					string profileId = _facade.getAuthenticationClient().getSessionInfo().getProfileId().getTextUtf8();
					GameConstants.DNAProfileId = profileId;
					
					Debug.Log("[UbiservicesManager][Init] Login successful, Profile ID : " + profileId +" : "+id+" : "+buildId+" : "+useUat);
				}
				else
				{
					Debug.Log("[UbiservicesManager][Init] Login failed with error : " + createSessionResult.getError().m_description.getUtf8());
				}
				
				// These native wrappers are disposed on both the success and failure paths of
				// session creation.
				createSessionResult.Dispose();
				
				credentials.Dispose();
				sessionConfig.Dispose();
				
				config.Dispose();
			}
			else
			{
				Debug.Log("[UbiservicesManager][Init] Error while configuring SDK");
				config.Dispose();
			}
		}
		
		/// <summary>
		/// Needs a created facade. The stored events go into popUnsentEvents, and its result
		/// replaces the stored value when the pop succeeds.
		/// </summary>
		System.Collections.IEnumerator SaveUnsentEventsImpl()
		{
			Ubiservices.sdk_AsyncResult_String poppedEvents = _facade.getEventClient().popUnsentEvents(GetStoredEvents());

			while (poppedEvents.isProcessing())
				yield return null; // loop until job is done
			
			if (!poppedEvents.hasSucceeded())
				yield break;

			PlayerPrefs.SetString(_PLAYER_PREF_UNSENT_EVENT_, poppedEvents.getResult().getUtf8());
			PlayerPrefs.Save();
		}
		
		/// <summary>
		/// Does not wait for the session. The coroutine finishes over later frames, and its outcome
		/// shows only in the log and in GameConstants.DNAProfileId.
		/// </summary>
		public void Init(string id, string buildId, bool useUat = true, string gameVersion = "", string startEvent = "{}")
		{
			CoroutineManager.Instance.StartCoroutine(InitCoroutine(id, buildId, useUat, gameVersion, startEvent));
		}

		public static Ubiservices.String GetStoredEvents()
		{
			return new Ubiservices.String(PlayerPrefs.GetString(_PLAYER_PREF_UNSENT_EVENT_));
		}
		
		public void SaveUnsentEvents()
		{
			CoroutineManager.Instance.StartCoroutine(SaveUnsentEventsImpl());
		}
		
		/// <summary>
		/// Goes through the singleton's facade, so Init must already have created it. The event
		/// carries the Json payload only when one is given, and the SDK's push result is returned
		/// unchanged.
		/// </summary>
		public Ubiservices.PushEventResult.Enum SendEvent(string eventName, Ubiservices.Json json = null)
		{			
			Ubiservices.EventInfoCustom eventInfo;
			if(json != null)
			{
				eventInfo = new Ubiservices.EventInfoCustom(new Ubiservices.String(eventName), json);
			}
			else
			{
				eventInfo = new Ubiservices.EventInfoCustom(new Ubiservices.String(eventName));
			}
			return Instance.facade.getEventClient().pushEvent(eventInfo);
		}
		
		/// <summary>
		/// Both lifecycle hooks do nothing until configureSdk has succeeded in InitCoroutine and
		/// the facade exists.
		/// </summary>
		public void OnPause()
		{
			if(_facade != null)
				Ubiservices.PlatformHelper.changeState(Ubiservices.PlatformHelper.State.Suspended);
		}
		
		public void OnResume()
		{
			if(_facade != null)
				Ubiservices.PlatformHelper.changeState(Ubiservices.PlatformHelper.State.Foreground);
		}
	}
}

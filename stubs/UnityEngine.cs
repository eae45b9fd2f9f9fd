// Stand-in for the Unity engine, playing the Unity player on an Android device: only the members
// that the project calls. It draws nothing and runs no Java; what the code asks of the engine is
// written as one line to standard output.
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SocialPlatforms;
using UnityEngine.SocialPlatforms.GameCenter;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Application
    {
        public static bool isEditor
        {
            get { return false; }
        }

        /// <summary>
        /// There is no browser here: the url is only written out.
        /// </summary>
        public static void OpenURL(string url)
        {
            Console.WriteLine("[Application] OpenURL " + url);
        }
    }

    /// <summary>
    /// Unity's bridge to a Java object. There is no JVM here: each call is written as one line.
    /// </summary>
    public class AndroidJavaObject
    {
        protected readonly string className;

        public AndroidJavaObject(string className)
        {
            this.className = className;
        }

        public void Call(string methodName, params object[] args)
        {
            Write(methodName, args);
        }

        public void CallStatic(string methodName, params object[] args)
        {
            Write(methodName, args);
        }

        /// <summary>
        /// A Java object that is returned gets a stand-in of its own; any other type its default.
        /// </summary>
        public T CallStatic<T>(string methodName, params object[] args)
        {
            Write(methodName, args);
            if (typeof(T) == typeof(AndroidJavaObject))
            {
                return (T)(object)new AndroidJavaObject(className);
            }
            return default(T);
        }

        private void Write(string methodName, object[] args)
        {
            Console.WriteLine("[Java] " + className + "." + methodName + "(" + string.Join(", ", args) + ")");
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className)
        {
        }
    }

    /// <summary>
    /// Kept in memory for the process.
    /// </summary>
    public static class PlayerPrefs
    {
        private static readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public static string GetString(string key)
        {
            string value;
            return values.TryGetValue(key, out value) ? value : "";
        }

        public static void SetString(string key, string value)
        {
            values[key] = value;
        }

        public static void DeleteKey(string key)
        {
            values.Remove(key);
        }

        public static void Save()
        {
        }
    }

    public class Object
    {
        /// <summary>
        /// There are no scene loads here, so everything is kept.
        /// </summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class GameObject : Object
    {
        public GameObject(string name)
        {
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            return new T();
        }
    }

    public class MonoBehaviour : Object
    {
        /// <summary>
        /// Runs the routine to its end at once; each value it yields stands for one frame.
        /// </summary>
        public void StartCoroutine(IEnumerator routine)
        {
            while (routine.MoveNext())
            {
            }
        }
    }

    public static class Social
    {
        private static ISocialPlatform active = new GameCenterPlatform();

        public static ISocialPlatform Active
        {
            get { return active; }
            set { active = value; }
        }

        public static ILocalUser localUser
        {
            get { return Active.localUser; }
        }

        public static void ReportScore(long score, string board, Action<bool> callback)
        {
            Active.ReportScore(score, board, callback);
        }
    }
}

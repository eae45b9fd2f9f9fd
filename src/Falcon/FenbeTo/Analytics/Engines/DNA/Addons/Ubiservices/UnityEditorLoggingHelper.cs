using System;
using System.Runtime.InteropServices;


using UnityEngine;

namespace Falcon.FenbeTo.Analytics.Engines.DNA.Addons.Ubiservices
{
    public class UnityEditorLoggingHelper
    {
        //Native logging C# Method
        [DllImport("ubiservices", EntryPoint = "CSharp_UnityLoggingHelper_setDebugFunction")]
        public static extern void UnityLoggingHelper_setDebugFunction(IntPtr jarg1);

        /// <summary>
        /// Cdecl has to match the way the native library calls back. A mismatched convention
        /// corrupts the stack when the string is passed to Unity.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void CallBackDelegate(string str);

        //This method is to log the data from ubiservices to printout in Unity debug
        private static void CallBackFunction(string str)
        {
            Debug.Log(str);
        }

        public static  void setupLogs()
        {
            Debug.Log("This method should only be called from the editor");
        }


    }
}

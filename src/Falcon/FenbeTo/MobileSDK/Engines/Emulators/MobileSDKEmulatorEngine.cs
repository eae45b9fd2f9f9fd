/*
 * IMobileSDK stub whose OpenURL and Share ignore all their arguments. Each one only writes a
 * not-implemented message through Unity's Debug.Log.
 */
using Falcon.FenbeTo.MobileSDK.Interfaces;
using UnityEngine;

namespace Falcon.FenbeTo.MobileSDK.Engines.Emulators
{
    public class MobileSDKEmulatorEngine : IMobileSDK
    {
        public void OpenURL(string url)
        {
            Debug.Log("Function not implemented yet");
        }

        public void Share(string body, string[] filePaths = null, string url =null, string subject = "", string mimeType = "text/html", bool chooser = false, string chooserText = "Select sharing app")
        {
            Debug.Log("Function not implemented yet");
        }
    }
}

/*
 * Device IMobileSDK that forwards Share, with every argument unchanged, to
 * NativeShare.ShareMultiple. OpenURL goes to Unity's Application.OpenURL, and the class keeps no
 * state between calls.
 */
using Falcon.FenbeTo.MobileSDK.Interfaces;
using UnityEngine;

namespace Falcon.FenbeTo.MobileSDK.Engines.FalconMobileSDK
{
    public class FalconMobileSDKEngine : IMobileSDK
    {
        public void Share(string body, string[] filePaths = null, string url = null, string subject = "", string mimeType = "text/html", bool chooser = false, string chooserText = "Select sharing app")
        {
            NativeShare.ShareMultiple(body,filePaths,url, subject,mimeType,chooser,chooserText);
        }

        public void OpenURL(string url)
        {
            Application.OpenURL(url);
        }
    }
}

namespace Falcon.FenbeTo.MobileSDK.Interfaces
{
    /// <summary>
    /// The device's share sheet and browser, as MobileSDKFactory hands them out.
    /// </summary>
    public interface IMobileSDK
    {
        void Share(string body, string[] filePaths = null, string url = null, string subject = "", string mimeType = "text/html", bool chooser = false, string chooserText = "Select sharing app");

        void OpenURL(string url);
    }
}

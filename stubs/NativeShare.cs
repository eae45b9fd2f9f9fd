// Stand-in for the native-share plugin behind the device's share sheet. There is no device here:
// what the code asks to share is written as one line to standard output.
using System;

public static class NativeShare
{
    public static void ShareMultiple(string body, string[] filePaths, string url, string subject, string mimeType, bool chooser, string chooserText)
    {
        string files = filePaths == null ? "" : string.Join(", ", filePaths);
        Console.WriteLine("[NativeShare] " + subject + ": " + body + " | files: " + files + " | url: " + url + " | " + mimeType + (chooser ? " | " + chooserText : ""));
    }
}

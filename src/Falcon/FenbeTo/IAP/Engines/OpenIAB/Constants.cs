/*
 * Holds a single absolute Windows path to a browser executable.
 */
namespace Falcon.FenbeTo.IAP.Engines.OpenIAB
{
    public class Constants
    {
        public const string browserPath = "U:\\Falcon\\main\\source\\client\\unity\\Falcon\\libs\\WebBrowser.exe";
    }
}

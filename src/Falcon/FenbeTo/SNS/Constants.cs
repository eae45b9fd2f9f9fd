/*
 * Holds constant strings for a desktop browser path, and for a Facebook app id, app secret and
 * login redirect URL.
 */
namespace Falcon.FenbeTo.SNS
{
    public class Constants
    {
        public const string browserPath = "U:\\Falcon\\main\\source\\client\\unity\\Falcon\\libs\\Desktop\\WebBrowser.exe";

        public const string fbAppId = "YOUR_FACEBOOK_APP_ID";
        public const string fbAppSecret = "YOUR_FACEBOOK_APP_SECRET";
        public const string fbAppRedirectURL = "https://www.facebook.com/connect/login_success.html";
    }
}

/*
 * Sign-in and sign-out for a social network service, each reporting its outcome through a success
 * and a fail callback rather than a return value.
 */
using Falcon.FenbeTo.SNS.Model;
using System;

namespace Falcon.FenbeTo.SNS.Interfaces
{
    public interface ISNSAuthenticate
    {
        /// <summary>
        /// Program passes null for all six settings and relies on the engine to work without them.
        /// </summary>
        void Login(string appId,
                        Uri redirectURL,
                        string responseType,
                        string display,
                        string readPermissions,
                        string publishPermissoins,
                        ResultsDelegate<ResultsJson> successFunction,
                        ResultsDelegate<ResultsJson> failFunction);

        void Logout(string access_token, Uri redirectURL, ResultsDelegate<ResultsJson> successFunction, ResultsDelegate<ResultsJson> failFunction);
    }
}

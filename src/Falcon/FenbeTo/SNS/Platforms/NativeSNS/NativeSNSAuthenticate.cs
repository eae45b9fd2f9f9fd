/*
 * Signs the local user in through whatever platform Unity's Social.Active supplies, and signs out
 * through Google Play Games. Outcomes are delivered as a ResultsJson through HandleResult. Login
 * ignores every argument except the two delegates, and Logout ignores its token and URL.
 * HandleResult is protected so subclasses can reuse it.
 */
using Falcon.FenbeTo.SNS.Interfaces;
using Falcon.FenbeTo.SNS.Model;
using System;
using UnityEngine;

namespace Falcon.FenbeTo.SNS.Platforms.NativeSNS
{
    public class NativeSNSAuthenticate : ISNSAuthenticate
    {
        public void Login(string appId,
                        Uri redirectURL,
                        string responseType,
                        string display,
                        string readPermissions,
                        string publishPermissoins,
                        ResultsDelegate<ResultsJson> successFunction,
                        ResultsDelegate<ResultsJson> failFunction)
        {
			// An already authenticated user is reported as a success at once.
			if (!UnityEngine.Social.localUser.authenticated)
			{
				// Authenticate is asynchronous: the lambda picks the delegate once the platform
				// answers, so either callback may run after Login has returned.
				UnityEngine.Social.localUser.Authenticate((bool success) =>
				{
					if (success)
					{
						Debug.Log("Login Sucess");
						HandleResult("success", successFunction, failFunction);
					}
					else
					{
						Debug.Log("Login failed");
						HandleResult("fail", successFunction, failFunction);
					}
				});
			}
			else
			{
				HandleResult("success", successFunction, failFunction);
			}
        }

        /**
         * Signs the user out of Google Play Games and reports a success.
         */
        public void Logout(string access_token, Uri redirectURL, ResultsDelegate<ResultsJson> successFunction, ResultsDelegate<ResultsJson> failFunction)
        {
			// PlayGamesPlatform.Instance is called directly rather than through Social.Active. No
			// outcome of SignOut is checked, so failFunction is never called from Logout.
			GooglePlayGames.PlayGamesPlatform.Instance.SignOut();
			HandleResult("success", successFunction, failFunction);
        }
        
        /// <summary>
        /// Builds a fresh ResultsJson each time. "success" sets Success, "fail" sets Error, and
        /// only the matching delegate runs, if it is not null. Any other string leaves both fields
        /// null and calls nothing.
        /// </summary>
        protected void HandleResult(string result, ResultsDelegate<ResultsJson> successFunction, ResultsDelegate<ResultsJson> failFunction)
        {
            ResultsJson response = new ResultsJson(); 

            if (result == "success")
            {
                response.Success = result;
                if (successFunction != null)
                    successFunction(response);
           }
			else if (result == "fail")
			{ 
                response.Error = result;
                if (failFunction != null)
                    failFunction(response);
			}
        }
    }
}

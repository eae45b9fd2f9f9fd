/*
 * Adds parameterless Login and Logout, each of which builds a fresh NativeSNSAuthenticate. Each
 * calls that object's full overload with every argument null, so HandleResult there calls no
 * delegate.
 */
using Falcon.FenbeTo.SNS.Interfaces;
using Falcon.FenbeTo.SNS.Model;
using UnityEngine;

namespace Falcon.FenbeTo.SNS.Platforms.NativeSNS.GameCenter
{
    public class GameCenterAuthenticate : NativeSNSAuthenticate
    {
        public void Login()
        {
            NativeSNSAuthenticate nativeSNS = new NativeSNSAuthenticate();
            nativeSNS.Login(null, null, null, null, null, null, null, null);
        }

        public void Logout()
        {
            NativeSNSAuthenticate nativeSNS = new NativeSNSAuthenticate();
            nativeSNS.Logout(null, null, null, null);
        }
        
    }
}

namespace Falcon.FenbeTo.SNS.Platforms.NativeSNS.GooglePlay {
	///<summary>
	///Authenticate of GooglePlayGames.
	///</summary>
	public class GooglePlayAuthenticate : NativeSNSAuthenticate {
		///<summary>
		///Constructor of GooglePlayAuthentication.
		///</summary>
		public GooglePlayAuthenticate () {
			// Activate makes Play Games the active Social platform, so it must run before any
			// sign-in call.
			GooglePlayGames.PlayGamesPlatform.Activate ();
		}

		///<summary>
		///Login to the GooglePlayGame by Unity.
		///</summary>
		public void Login () {
			// Each call uses a fresh base instance rather than this object.
			NativeSNSAuthenticate authenticate = new NativeSNSAuthenticate ();
			authenticate.Login(null, null, null, null, null, null, null, null);
		}

		///<summary>
		///Logout.
		///</summary>
		public void Logout () {
			NativeSNSAuthenticate authenticate = new NativeSNSAuthenticate ();
			authenticate.Logout(null, null, null, null);
		}
	}
}

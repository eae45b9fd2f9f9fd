using UnityEngine;

namespace Falcon.Utils
{
	/// <summary>
	/// Runs coroutines for classes that are not MonoBehaviours. Made on first use on a GameObject
	/// of its own, which is kept across scene loads.
	/// </summary>
	public class CoroutineManager : MonoBehaviour
	{
		private static CoroutineManager _instance;

		public static CoroutineManager Instance
		{
			get
			{
				if(_instance == null)
				{
					GameObject owner = new GameObject("CoroutineManager");
					DontDestroyOnLoad(owner);
					_instance = owner.AddComponent<CoroutineManager>();
				}
				return _instance;
			}
		}
	}
}

/*
 * Lazily creates one OpenIABEngine per factory on the first read of GetEngine, and hands back that
 * instance afterwards.
 */
using Falcon.FenbeTo.IAP.Engines.OpenIAB;
using Falcon.FenbeTo.IAP.Interfaces;

namespace Falcon.FenbeTo.IAP.Engines
{
    public class IAPFactory
    {
        OpenIABEngine engine;

		public IIAP GetEngine
		{
			get
			{
				if (engine == null)
				{
					engine = new OpenIABEngine();
				}
				return engine;
			}
		}
    }
}

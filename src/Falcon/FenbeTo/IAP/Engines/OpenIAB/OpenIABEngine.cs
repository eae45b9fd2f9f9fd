/*
 * A memberless IIAP; the tests expect IAPFactory to return this type.
 */
using Falcon.FenbeTo.IAP.Interfaces;

namespace Falcon.FenbeTo.IAP.Engines.OpenIAB
{
    public class OpenIABEngine : IIAP
    {
    }
}

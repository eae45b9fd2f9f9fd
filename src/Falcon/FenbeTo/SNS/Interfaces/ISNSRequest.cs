/*
 * A memberless SNS request service, exposed by ISNSEngine as GetRequest.
 */
namespace Falcon.FenbeTo.SNS.Interfaces
{
    public interface ISNSRequest
    {
    }
}

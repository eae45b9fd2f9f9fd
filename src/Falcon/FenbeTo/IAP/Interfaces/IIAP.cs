namespace Falcon.FenbeTo.IAP.Interfaces
{
    /// <summary>
    /// An in-app purchase engine, as IAPFactory hands it out.
    /// </summary>
    public interface IIAP
    {
    }
}

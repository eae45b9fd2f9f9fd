namespace Falcon.FenbeTo.Ads.Interfaces
{
    /// <summary>
    /// An ads platform, as AdsFactory hands it out.
    /// </summary>
    public interface IAds
    {
    }
}

namespace Falcon.FenbeTo.SNS.Interfaces
{
    /// <summary>
    /// Callback that receives the result of an SNS call.
    /// </summary>
    public delegate void ResultsDelegate<T>(T result);
}

namespace SYSADEX.SDK.Core.Interface
{
    /// <summary>
    /// Logger handed in by the caller; the base client writes one line a request and one for each
    /// error reply.
    /// </summary>
    public interface ISDKLogger
    {
        void Log(string message);
    }
}

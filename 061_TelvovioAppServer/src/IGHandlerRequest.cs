namespace Telvovio.App.Server
{
    /// <summary>
    /// One HTTP request handled by an application-server handler; RequestID follows the request
    /// through logs and responses (header x-telvovio-id).
    /// </summary>
    public interface IGHandlerRequest
    {
        string RequestID { get; }
    }
}
